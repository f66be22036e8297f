/*
 * Shows a popup bound to a nested view model with three commands: one opens an external join link,
 * one copies a fixed number to the clipboard, confirms with an alert and closes the popup, and one
 * only closes it.
 */
using DradaTix.Utils;
using DradaTix.ViewModels;
using Rg.Plugins.Popup.Pages;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CyvoLorPopup : PopupPage
    {
        CyvoLorViewModel ViewModel;
        public CyvoLorPopup()
        {
            InitializeComponent();
            // Bindings to Join, Know and CopyNum resolve against this instance.
            BindingContext = ViewModel = new CyvoLorViewModel();
        }


        class CyvoLorViewModel : BaseViewModel
        {
            private Command join;
            private Command know;
            private Command copyNum;

            /// <summary>
            /// Assigning the same command again raises no change notification.
            /// </summary>
            public Command Join { get => join; set { if (Equals(join, value)) return; join = value; OnPropertyChanged(); } }

            public Command Know { get => know; set { if (Equals(know, value)) return; know = value; OnPropertyChanged(); } }

            public Command CopyNum { get => copyNum; set { if (Equals(copyNum, value)) return; copyNum = value; OnPropertyChanged(); } }

            public CyvoLorViewModel()
            {
                // Commands are built once here; the property setters would notify bindings of any
                // later replacement.
                Join = new Command(JoinExecute);
                Know = new Command(KnowExecute);
                CopyNum = new Command(CopyNumExecute);
            }

            async void CopyNumExecute(object obj)
            {
                try
                {
                    bool hasText = Clipboard.HasText;
                    await Clipboard.SetTextAsync("100000000");
                    var copiedText = await Clipboard.GetTextAsync();
                    await Application.Current.MainPage.DisplayAlert("提示", $"群号复制成功", "ok");
                }
                catch (Exception)
                {
                }
                // Reached whether the clipboard and alert calls succeed or throw, so the popup
                // closes either way.
                PopupTools.ClosePopuo();
            }

            private void KnowExecute(object obj)
            {
                PopupTools.ClosePopuo();
            }

            private void JoinExecute(object obj)
            {
                // Leaves the popup open, unlike Know and CopyNum.
                Xamarin.Forms.Device.OpenUri(new Uri("https://group.example/join"));
            }
        }

    }
}

/*
 * A popup page that asks for a code and hands the outcome to its caller as an awaitable bool. Show
 * pushes the page and returns the task of a TaskCompletionSource. The nested view model, bound as
 * the page's BindingContext, completes that task from its Go and Cancel commands and then closes
 * the popup. Go compares the entered text with a fixed string: a match sends an HTTP request and
 * yields true, anything else yields false and shows a toast. Show must run before either command,
 * since it creates tcs.
 */
using System;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DradaTix.Utils;
using DradaTix.ViewModels;
using Newtonsoft.Json;
using DradaTix.DependencyServices;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FPublicAccountPopup : PopupPage
    {
        FPublicAccountModel ViewModel;
        public FPublicAccountPopup()
        {
            // The model keeps a reference to this page so its commands can reach tcs.
            BindingContext = ViewModel = new FPublicAccountModel(this);
            InitializeComponent();
        }
        private System.Threading.Tasks.TaskCompletionSource<bool> tcs;
        internal Task<bool> Show()
        {
            // Each Show call gets a fresh source, and the push is not awaited, so the returned
            // task completes only when Go or Cancel fires.
            tcs = new TaskCompletionSource<bool>();
            PopupNavigation.Instance.PushAsync(this);

            return tcs.Task;
        }
        class FPublicAccountModel : BaseViewModel
        {
            public string CodeTest
            {
                get => codeTest;
                set
                {
                    if (string.Equals(codeTest, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    codeTest = value;
                    OnPropertyChanged(nameof(CodeTest));
                }
            }
           private string codeTest;

            public Command GoCommand
            {
                get => goCommand;
                set
                {
                    if (Equals(goCommand, value))
                    {
                        return;
                    }

                    goCommand = value;
                    OnPropertyChanged(nameof(GoCommand));
                }
            }
            private Command goCommand;

            public Command CancelCommand
            {
                get => cancelCommand;
                set
                {
                    if (Equals(cancelCommand, value))
                    {
                        return;
                    }

                    cancelCommand = value;
                    OnPropertyChanged(nameof(CancelCommand));
                }
            }
            private Command cancelCommand;

            private FPublicAccountPopup popup;
            public FPublicAccountModel(FPublicAccountPopup fPublicAccountPopup)
            {
                popup = fPublicAccountPopup;
                GoCommand = new Command(GoExecute);
                CancelCommand = new Command(CancelExecute);

            }

            void CancelExecute(object obj)
            {
                // TrySetResult fails once the task is already completed, so a repeated tap returns
                // without closing a second time.
                if (!popup.tcs.TrySetResult(false)) return;
                PopupTools.ClosePopuo();
            }
            async void GoExecute(object obj)
            {
                // Only an exact match counts; null or any other text takes the else branch.
                if(CodeTest == "8013")
                {
                    //已关注
                    
                    await Http.GetAsync(Api.Cloud.UpdateUserIsFocusWxPublic());
                    // True is set only after the request has been awaited.
                    if (!popup.tcs.TrySetResult(true)) return;
                    PopupTools.ClosePopuo();

                }
                else
                {
                    
                    if (!popup.tcs.TrySetResult(false)) return;
                    PopupTools.ClosePopuo();
                    // The toast is shown after the popup is closed, with text looked up under the
                    // CaptchaError key.
                    DependencyService.Get<IToast>().Show(Strings["CaptchaError"]);

                }
                

                

            }

        }
    }
}

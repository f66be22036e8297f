/*
 * Shows a popup with a caller-supplied title and description and two buttons' commands. The
 * constructor creates a private nested view model, makes it the binding context and then fills its
 * text properties, whose setters raise change notifications so bound controls refresh. One command
 * only closes the popup; the other closes it and then pushes a web page onto the main page's
 * navigation stack.
 */
using I18NPortable;
using DradaTix.Utils;
using DradaTix.ViewModels;
using System;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExperienceVipPopup : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// The same instance is also the BindingContext, so later property changes reach the view.
        /// </summary>
        private ExperienceVipViewModel ViewModel;

        /// <param name="Title">标题信息</param>
        /// <param name="Decime">描述信息</param>
        public ExperienceVipPopup(string Title, string Decime)
        {
            InitializeComponent();
            // InitializeComponent runs first so the XAML bindings exist before the context is
            // assigned.
            BindingContext = ViewModel = new ExperienceVipViewModel();

            // Setting these after BindingContext still updates the view because each setter raises
            // a change notification.
            ViewModel.Title = Title;
            ViewModel.Decime = Decime;
        }
        #region 数据信息=>ViewModel
        class ExperienceVipViewModel : BaseViewModel
        {
            #region 数据信息

            private string _title;
            public string Title
            {
                get { return _title; }
                set
                {
                    // Ordinal comparison treats only identical character sequences as unchanged;
                    // assigning null over null raises no notification.
                    if (string.Equals(_title, value, StringComparison.Ordinal))
                        return;

                    _title = value;
                    OnPropertyChanged();
                }
            }

            private string _decime;
            public string Decime
            {
                get { return _decime; }
                set
                {
                    if (string.Equals(_decime, value, StringComparison.Ordinal))
                        return;

                    _decime = value;
                    OnPropertyChanged();
                }
            }

            private Command _join;
            public Command Join
            {
                get { return _join; }
                set
                {
                    // Assigning the same command again raises no notification.
                    if (Equals(_join, value))
                        return;

                    _join = value;
                    OnPropertyChanged();
                }
            }

            private Command _know;
            public Command Know
            {
                get { return _know; }
                set
                {
                    if (Equals(_know, value))
                        return;

                    _know = value;
                    OnPropertyChanged();
                }
            }
            #endregion

            public ExperienceVipViewModel()
            {
                // Both commands are created once here, so bindings see them as soon as the context
                // is set.
                Join = new Command(JoinExecute);
                Know = new Command(KnowExecute);
            }
            private void KnowExecute(object obj)
            {
                PopupTools.ClosePopuo();
            }
            private void JoinExecute(object obj)
            {
                // The popup is closed before navigating, and the push task is discarded, so this
                // method doesn't wait for the page to appear.
                PopupTools.ClosePopuo();
                //弹出WebPage页面
                _ = Application.Current.MainPage.Navigation.PushAsync(new WebPage("UpgradeTitle".Translate(), "https://www.scanner-vip.example:100/", true));
            }
        }
        #endregion
    }
}

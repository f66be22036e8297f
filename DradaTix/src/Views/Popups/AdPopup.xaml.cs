/*
 * Shows an ad in a popup, binding the page to a view model built from the given ad model. Tapping
 * the ad runs GoAd, which splits the ad's url on the first '-' to choose between opening the
 * system browser and pushing an in-app web page, then closes the popup. Other commands either just
 * close the popup or clear a stored preference before closing.
 */
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using I18NPortable;
using DradaTix.Utils;
using DradaTix.ViewModels;
using DradaTix.Views.Popups;
using Rg.Plugins.Popup.Pages;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdPopup : PopupPage
    {
        public AdPopup(AdPopupViewModel.AdModel adModel)
        {
            // The BindingContext is set before InitializeComponent so the XAML bindings resolve
            // against this view model as soon as they are created.
            BindingContext = new AdPopupViewModel(adModel);
            InitializeComponent();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            // Keeps the image square at 80% of the page width, before base layout runs; for
            // example, a width of 400 gives a 320 by 320 image.
            img.WidthRequest = width * 0.8;
            img.HeightRequest = width * 0.8;

            base.OnSizeAllocated(width, height);
        }

        private void CheckBox_Focused(object sender, FocusEventArgs e)
        {
        }
    }

    /// <summary>
    /// Holds the ad and the commands bound by the popup; every setter skips PropertyChanged when
    /// the value is unchanged.
    /// </summary>
    public class AdPopupViewModel : BaseViewModel
    {

        private bool _isRemberPassword;
        public bool IsRemberPassword
        {
            get => _isRemberPassword;
            set
            {
                if (_isRemberPassword == value) return;
                _isRemberPassword = value;
                OnPropertyChanged(nameof(IsRemberPassword));
            }
        }

        private Command _goAdCommand;

        public Command GoAdCommand
        {
            get => _goAdCommand;
            set
            {
                if (Equals(_goAdCommand, value)) return;
                _goAdCommand = value;
                OnPropertyChanged(nameof(GoAdCommand));
            }
        }
        private Command _closeCommand;
        public Command CloseCommand
        {
            get => _closeCommand;
            set
            {
                if (Equals(_closeCommand, value)) return;
                _closeCommand = value;
                OnPropertyChanged(nameof(CloseCommand));
            }
        }

        private Command _switchRemberPassword;
        public Command SwitchRemberPassword
        {
            get => _switchRemberPassword;
            set
            {
                if (Equals(_switchRemberPassword, value)) return;
                _switchRemberPassword = value;
                OnPropertyChanged(nameof(SwitchRemberPassword));
            }
        }

        private string _adimg;
        public string AdImg
        {
            get => _adimg;
            set
            {
                // Strings are compared ordinally, so a change in case alone still counts as a
                // change and raises PropertyChanged.
                if (string.Equals(_adimg, value, StringComparison.Ordinal)) return;
                _adimg = value;
                OnPropertyChanged(nameof(AdImg));
            }
        }

        private string _adurl;
        public string Adurl
        {
            get => _adurl;
            set
            {
                if (string.Equals(_adurl, value, StringComparison.Ordinal)) return;
                _adurl = value;
                OnPropertyChanged(nameof(Adurl));
            }
        }

        private AdModel _adModels;

        public AdModel AdModels
        {
            get => _adModels;
            set
            {
                if (Equals(_adModels, value)) return;
                _adModels = value;
                OnPropertyChanged(nameof(AdModels));
            }
        }

        /// <summary>
        /// AdModels is assigned before the commands exist; GoAd reads AdModels.url only when it
        /// runs.
        /// </summary>
        public AdPopupViewModel(AdModel adModel)
        {
            AdModels = adModel;
            GoAdCommand = new Command(GoAd);
            CloseCommand = new Command(Close);
            SwitchRemberPassword = new Command(SwitchRember);
        }


        /// <summary>
        /// Sets the stored AdIsRember preference to false, then closes the popup with the same call
        /// as Close.
        /// </summary>
        private void SwitchRember(object obj)
        {
            PreferenceManager.AdIsRember = false;
            PopupTools.ClosePopuo(true);
        }
        private void Close(object obj)
        {
            PopupTools.ClosePopuo(true);

        }
        /// <summary>
        /// An exception anywhere in the try block, such as a null AdModels or url, is caught and
        /// discarded, and Close is then not reached, so the popup stays open.
        /// </summary>
        private void GoAd(object obj)
        {
            try
            {
                // The limit of two parts splits only at the first '-', so "url-a-b" yields "url"
                // and "a-b" and the target may itself contain dashes.
                var url = AdModels.url.Split(new[] { '-' }, 2);
                // A url with no '-' gives one part, opens nothing and just closes the popup.
                if (url.Length == 2)
                {
                    if (url[0].Equals("url"))
                    {
                        // The returned task is not awaited, so the popup closes right after the
                        // browser request starts.
                        Browser.OpenAsync(url[1]);

                    }
                    else if(url[0].Equals("app") && url[1] == "1")
                    {
                        Application.Current.MainPage.Navigation.PushAsync(new WebPage( "UpgradeTitle".Translate(), "https://www.scanner-service.example:100/", true));
                    }
                }
                Close(null);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Ad data with an image and an action string, raising its own PropertyChanged
        /// independently of the view model.
        /// </summary>
        public class AdModel : INotifyPropertyChanged
        {

            private string _img;
            public string img
            {
                get => _img;
                set
                {
                    if (string.Equals(_img, value, StringComparison.Ordinal)) return;
                    _img = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(nameof(img)));
                }
            }
            private string _url;
            public string url
            {
                get => _url;
                set
                {
                    if (string.Equals(_url, value, StringComparison.Ordinal)) return;
                    _url = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(nameof(url)));
                }
            }

            /// <summary>
            /// The field: target applies NonSerialized to the event's backing delegate field rather
            /// than to the event.
            /// </summary>
            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;

            protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
            {
                PropertyChanged?.Invoke(this, eventArgs);
            }
        }
    }
}

using System.Windows.Input;
using FFImageLoading;
using Rg.Plugins.Popup.Services;
using DradaTix.DependencyServices;
using DradaTix.Services;
using DradaTix.Views;
using DradaTix.Views.Popups;
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using Rg.Plugins.Popup.Pages;
using DradaTix.Utils;
using System.Net.Http;

#pragma warning disable 4014

namespace DradaTix.ViewModels
{
    /// <summary>
    /// View model for the settings page: each command opens a page or popup, or logs out.
    /// </summary>
    public class SettingViewModel : BaseViewModel
    {
        public ICommand Logout
        {
            get { return _Logout; }
            set
            {
                // Compares through the Logout getter, which returns _Logout, so it behaves the
                // same as the other setters that compare the field directly.
                if (Equals(Logout, value))
                    return;
                _Logout = value;
                OnPropertyChanged();
            }
        }

        public ICommand Feedback
        {
            get { return _Feedback; }
            set
            {
                if (Equals(_Feedback, value))
                    return;
                _Feedback = value;
                OnPropertyChanged();
            }
        }

        public ICommand About
        {
            get { return _About; }
            set
            {
                if (Equals(_About, value))
                    return;
                _About = value;
                OnPropertyChanged();
            }
        }

        public ICommand PrivacyPolicy
        {
            get { return _PrivacyPolicy; }
            set
            {
                if (Equals(_PrivacyPolicy, value))
                    return;
                _PrivacyPolicy = value;
                OnPropertyChanged();
            }
        }

        public ICommand Agreement
        {
            get { return _Agreement; }
            set
            {
                if (Equals(_Agreement, value))
                    return;
                _Agreement = value;
                OnPropertyChanged();
            }
        }

        public ICommand UpdatePwd
        {
            get { return _UpdatePwd; }
            set
            {
                if (Equals(_UpdatePwd, value))
                    return;
                _UpdatePwd = value;
                OnPropertyChanged();
            }
        }

        public ICommand CheckUpdate
        {
            get { return _CheckUpdate; }
            set
            {
                if (Equals(_CheckUpdate, value))
                    return;
                _CheckUpdate = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// From here on the setters are private, so only this class can replace these five
        /// commands; the seven above can be reassigned from outside, and each assignment of a
        /// different instance raises PropertyChanged.
        /// </summary>
        public ICommand ClearCache
        {
            get { return _ClearCache; }
            private set
            {
                if (Equals(_ClearCache, value))
                    return;
                _ClearCache = value;
                OnPropertyChanged();
            }
        }

        public ICommand DefaultCard
        {
            get { return _DefaultCard; }
            private set
            {
                if (Equals(_DefaultCard, value))
                    return;
                _DefaultCard = value;
                OnPropertyChanged();
            }
        }

        public ICommand Customer
        {
            get { return _Customer; }
            private set
            {
                if (Equals(_Customer, value))
                    return;
                _Customer = value;
                OnPropertyChanged();
            }
        }

        public ICommand AccountCancellation
        {
            get { return _AccountCancellation; }
            private set
            {
                if (Equals(_AccountCancellation, value))
                    return;
                _AccountCancellation = value;
                OnPropertyChanged();
            }
        }

        public ICommand Score
        {
            get { return _Score; }
            private set
            {
                if (Equals(_Score, value))
                    return;
                _Score = value;
                OnPropertyChanged();
            }
        }

        public string UserName
        {
            // There is no backing field and no setter, so this class never raises a change
            // notification for UserName; the value is whatever NickName holds at the moment the
            // binding reads it.
            get { return User.Instance.NickName; }
        }

        /// <summary>
        /// The getter always works this out from the token, so the value passed to the setter is
        /// ignored on read; the setter only raises the change notification.
        /// </summary>
        public bool ShowBtn
        {
            get
            {
                // IsNullOrEmpty treats a whitespace-only token as present, so the button shows for
                // it.
                if (string.IsNullOrEmpty(User.Instance.Token))
                {
                    // The getter stores its result in _ShowBtn, so the setter's comparison below
                    // is against the value from the last read, not against the token itself.
                    _ShowBtn = false;
                }
                else
                {
                    _ShowBtn = true;
                }

                return _ShowBtn;
            }
            set
            {
                // Notification fires only when the new value differs from that cached result.
                if (_ShowBtn == value)
                    return;
                _ShowBtn = value;
                OnPropertyChanged();
            }
        }

        private ICommand _Logout, _Feedback, _About, _PrivacyPolicy, _Agreement, _UpdatePwd, _CheckUpdate, _ClearCache, _DefaultCard, _Customer, _AccountCancellation, _Score;

        private bool _ShowBtn;

        public SettingViewModel()
        {
            // The title comes from the Strings lookup under the key UserSet rather than from a
            // literal.
            Title = Strings["UserSet"];
            // Each Command is created once here; every handler takes the command parameter, but
            // none of them reads it.
            Logout = new Command(LogoutExecute);
            Feedback = new Command(FeedbackExecute);
            About = new Command(AboutExecute);
            PrivacyPolicy = new Command(PrivacyPolicyExecute);
            Agreement = new Command(AgreementExecute);
            UpdatePwd = new Command(UpdatePwdExecute);
            CheckUpdate = new Command(CheckUpdateExecute);
            ClearCache = new Command(ClearCacheExecute);
            Customer = new Command(CustomerExcute);
            AccountCancellation = new Command(AccountCancellationExcute);
            DefaultCard = new Command(DefaultCardExecute);
            Score = new Command(ScoreExcute);
        }

        private void ScoreExcute(object obj)
        {
            // The second argument asks Rg.Plugins.Popup to animate the popup; the returned Task is
            // dropped.
            PopupNavigation.Instance.PushAsync(new ScorePopup(), true);
        }

        private void UpdatePwdExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new UpdatePwdPage());
        }

        private void AccountCancellationExcute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new AccountCancellation());
        }
        private void CustomerExcute(object obj)
        {
            // The text is a literal rather than a Strings lookup, so unlike the title it does not
            // go through the resource set.
            DependencyService.Get<IToast>().Show("关注微信公众号【示例科技】，发送消息'客服'");
        }
        private void DefaultCardExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new SetDefultCard());
        }

        private void ClearCacheExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new ClearPage());
        }

        private void CheckUpdateExecute(object obj)
        {
            // The true argument is passed through to UpdatePopup.CheckVersion unchanged; whatever
            // it returns is discarded.
            UpdatePopup.CheckVersion(true);
        }

        private void PrivacyPolicyExecute(object obj)
        {
            // PrivacyPolicy and Agreement open the same page type; only this boolean, true here
            // and false in AgreementExecute, tells them apart.
            Application.Current.MainPage.Navigation.PushAsync(new PrivacyPage(true));
        }

        private void AgreementExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new PrivacyPage(false));
        }

        private void AboutExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new About3DPage());
        }

        private void FeedbackExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new FeedbackPage());
        }

        /// <summary>
        /// Active downloads are cancelled before logout so they do not go on running after the
        /// token is cleared.
        /// </summary>
        private void LogoutExecute(object obj)
        {
            // Downloads stop first, then Http.Logout runs, and only after both does the inherited
            // GoBack command close this page, called with a null parameter.
            DownloadManager.Instance.Cancel();
            Utils.Http.Logout();
            GoBack.Execute(null);
            // Assigning false raises PropertyChanged, so the bound button updates after logout.
            ShowBtn = false;
        }
    }
}

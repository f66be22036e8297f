/*
 * Backs the login screen with bindable credentials, version and two checkbox flags, plus commands
 * that log in, start WeChat login, or open the registration, password recovery, privacy and
 * agreement pages. The constructor reads saved values from PreferenceManager, so a remembered
 * login reappears on the next launch. Both login paths show an ActivityIndicatorPopup around the
 * awaited call. Both treat a non-blank User.Instance.Token as success and then replace the app's
 * main page with a NavigationPage over MainPage. User.Instance.IsRegistering is set to true before
 * the registration or recovery page opens, and reset to false after a successful password login.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using System;
using System.Windows.Input;
using DradaTix.Views;
using DradaTix.Views.Popups;
using Rg.Plugins.Popup.Services;
using Newtonsoft.Json;

namespace DradaTix.ViewModels
{
    public class LoginViewModel : BaseViewModel
    {
        private string loginName;

        public string LoginName
        {
            get { return loginName; }
            set
            {
                // The equality guard raises PropertyChanged only when the text really changes, so
                // assigning the same value from a binding sends no redundant notification.
                if (string.Equals(loginName, value))
                    return;

                loginName = value;
                OnPropertyChanged();
            }
        }

        private string password;

        public string Password
        {
            get { return password; }
            set
            {
                if (string.Equals(password, value))
                    return;

                password = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Set once from the installed app version reported by VersionTracking; the setter still
        /// lets a caller replace it.
        /// </summary>
        private string ver = VersionTracking.CurrentVersion;

        public string Version
        {
            get { return ver; }
            set
            {
                if (string.Equals(ver, value))
                    return;

                ver = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Decides whether the password is written to preferences on the next login; the
        /// constructor gives it a starting value based on whether a password was saved.
        /// </summary>
        private bool isRemberPassword;
        public bool IsRemberPassword
        {
            get { return isRemberPassword; }
            set
            {

                if (isRemberPassword == value)
                    return;

                isRemberPassword = value;

                OnPropertyChanged();
            }
        }

        private bool isAgree;

        public bool IsAgree
        {
            get { return isAgree; }
            set
            {
                if (isAgree == value)
                    return;

                isAgree = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Each command field is assigned once in the constructor; the setters still notify, so a
        /// command replaced later is picked up by bindings.
        /// </summary>
        private ICommand doLogin;
        private ICommand showUserAgreement;
        private ICommand showPrivacy;
        private ICommand switchRemberPassword;
        private ICommand loginByWeChat;
        private ICommand register;

        public ICommand DoLogin
        {
            get { return doLogin; }
            set
            {
                if (Equals(doLogin, value))
                    return;

                doLogin = value;
                OnPropertyChanged();
            }
        }
        public ICommand ShowUserAgreement
        {
            get { return showUserAgreement; }
            set
            {
                if (Equals(showUserAgreement, value))
                    return;

                showUserAgreement = value;
                OnPropertyChanged();
            }
        }

        public ICommand ShowPrivacy
        {
            get { return showPrivacy; }
            set
            {
                if (Equals(showPrivacy, value))
                    return;

                showPrivacy = value;
                OnPropertyChanged();
            }
        }

        public ICommand SwitchRemberPassword
        {
            get { return switchRemberPassword; }
            set
            {
                if (Equals(switchRemberPassword, value))
                    return;

                switchRemberPassword = value;
                OnPropertyChanged();
            }
        }

        public ICommand LoginByWeChat
        {
            get { return loginByWeChat; }
            set
            {
                if (Equals(loginByWeChat, value))
                    return;

                loginByWeChat = value;
                OnPropertyChanged();
            }
        }

        public ICommand Register
        {
            get { return register; }
            set
            {
                if (Equals(register, value))
                    return;

                register = value;
                OnPropertyChanged();
            }
        }

        private ICommand forgetPwd;

        public ICommand ForgetPwdCommand
        {
            get { return forgetPwd; }
            set
            {
                if (Equals(forgetPwd, value))
                    return;

                forgetPwd = value;
                OnPropertyChanged();
            }
        }


        public LoginViewModel()
        {
            Title = Strings["LoginTitle"];
            LoginName = PreferenceManager.LoginName;
            Password = PreferenceManager.Password;
            // The flag is derived, not stored: a saved password "secret" makes the box start
            // checked, while the empty string written by an unchecked login makes it start
            // unchecked.
            IsRemberPassword = !string.IsNullOrWhiteSpace(PreferenceManager.Password);
            DoLogin = new Command(DoLoginExecute);
            ShowUserAgreement = new Command(ShowUserAgreementExecute);
            ShowPrivacy = new Command(ShowPrivacyExecute);
            SwitchRemberPassword = new Command(SwitchRemberPasswordExecute);
            LoginByWeChat = new Command(LoginByWeChatExecute);
            Register = new Command(RegisterExecute);
            ForgetPwdCommand = new Command(ForgetPwdCommandExecute);
        }

        /// <summary>
        /// Clears only the in-memory password before opening recovery; the saved preference stays
        /// until the next login rewrites it.
        /// </summary>
        private void ForgetPwdCommandExecute(object obj)
        {
            Password = "";
            User.Instance.IsRegistering = true;
            Application.Current.MainPage.Navigation.PushAsync(new RetrievePwdPage());
        }

        private void RegisterExecute(object obj)
        {
            User.Instance.IsRegistering = true;
           Application.Current.MainPage.Navigation.PushAsync(new RegisterPage());
        }

        private async void LoginByWeChatExecute(object obj)
        {
            // The popup is shown before both platform calls and dismissed after the await, so it
            // covers the whole WeChat round trip.
            var popup = ActivityIndicatorPopup.Show(false);
            Xamarin.Forms.DependencyService.Get<IWeChat>().GetIWXAPI();
            
            var result = await Xamarin.Forms.DependencyService.Get<IWeChat>().WeChatLogin();
           
            // A true result pushes BindingAccount; the token check below runs whatever this result
            // was.
            if (result)
            {
                Application.Current.MainPage.Navigation.PushAsync(new BindingAccount());
            }
           
            popup.Dismiss();
            if (!string.IsNullOrWhiteSpace(User.Instance.Token))
            {
                App.Current.ChangeMainPage(new NavigationPage(new MainPage()));
            }
        }

        private void ShowPrivacyExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new PrivacyPage(true));
        }

        private void ShowUserAgreementExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new PrivacyPage(false));
        }

        private void SwitchRemberPasswordExecute(object obj)
        {
            IsRemberPassword = !IsRemberPassword;
        }

        /// <summary>
        /// Shows a busy popup for the awaited HTTP login, then always saves the login name, but
        /// saves the password only when remembering is on.
        /// </summary>
        private async void DoLoginExecute(object obj)
        {
            var popup = ActivityIndicatorPopup.Show(false);
            var result = await Http.LoginAsync(LoginName, Password);
            popup.Dismiss();
            PreferenceManager.LoginName = LoginName;
            if (IsRemberPassword)
            {
                PreferenceManager.Password = Password;
            }
            else
            {
                // Writing an empty string removes any saved password, so the constructor will also
                // start the remember box unchecked.
                PreferenceManager.Password = string.Empty;
            }
            // The message returned by LoginAsync is shown as a toast whether the login succeeded
            // or not; success itself is read from the token below.
            Xamarin.Forms.DependencyService.Get<IToast>().Show(result, true);
            if (!string.IsNullOrWhiteSpace(User.Instance.Token))
            {
                
                User.Instance.IsRegistering = false;
                // LoginPass is stored on every successful login, regardless of the
                // remember-password choice.
                PreferenceManager.LoginPass = Password;
                // The login page is popped from the current stack before the main page is
                // replaced.
                await Application.Current.MainPage.Navigation.PopAsync();
                App.Current.ChangeMainPage(new NavigationPage(new MainPage()));
            }
        }
    }
}

/*
 * Backs the user-center screen with bindable flags, badge texts and colors, a fixed list of export
 * items, and one command per menu entry. The constructor creates all the commands. Most commands
 * push a page onto Application.Current.MainPage's navigation stack without awaiting it, and a few
 * only flip IsMenuVisible or update badge state. The constructor seeds the task and invite badges
 * from PreferenceManager and TaskViewModel.Instance. It then starts GetExportNum, which fetches
 * user info over Http, updates User.Instance and recomputes VipIsVisible after the constructor has
 * returned. Tapping Tasks or Invite writes the seen state back to PreferenceManager, so later
 * instances start with the gray glyph.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using I18NPortable;
using Newtonsoft.Json.Linq;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using DradaTix.ViewModels;
using DradaTix.Views;
using DradaTix.Views.Popups;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    /// <summary>
    /// Every setter in this class returns early when the new value equals the stored one.
    /// PropertyChanged, raised through BaseViewModel's OnPropertyChanged, therefore fires only on a
    /// real change and never for a repeated assignment.
    /// </summary>
    public class UserCenterViewModel : BaseViewModel
    {
        /// <summary>
        /// Starts false and is changed only by the ShowMenu and HideMenu commands, which set it to
        /// true and false respectively.
        /// </summary>
        private bool _IsMenuVisible = false;
        public bool IsMenuVisible
        {
            get
            {
                return _IsMenuVisible;
            }
            set
            {
                if (_IsMenuVisible == value)
                    return;
                _IsMenuVisible = value;
                OnPropertyChanged(nameof(IsMenuVisible));
            }
        }

        /// <summary>
        /// Each command property below is assigned exactly once in the constructor. The setters
        /// compare with Equals, so assigning the same Command instance again raises no
        /// notification.
        /// </summary>
        private ICommand _ShowMenu;
        public ICommand ShowMenu
        {
            get { return _ShowMenu; }
            set
            {
                if (Equals(_ShowMenu, value))
                    return;
                _ShowMenu = value;
                OnPropertyChanged(nameof(ShowMenu));
            }
        }   
        
        private ICommand _HideMenu;
        public ICommand HideMenu
        {
            get { return _HideMenu; }
            set
            {
                if (Equals(_HideMenu, value))
                    return;
                _HideMenu = value;
                OnPropertyChanged(nameof(HideMenu));
            }
        }

        private ICommand _Setting;
        public ICommand Setting
        {
            get { return _Setting; }
            set
            {
                if (Equals(_Setting, value))
                    return;
                _Setting = value;
                OnPropertyChanged(nameof(Setting));
            }
        }

        private ICommand _About;
        public ICommand About
        {
            get { return _About; }
            set
            {
                if (Equals(_About, value))
                    return;
                _About = value;
                OnPropertyChanged(nameof(About));
            }
        }

        private ICommand _ServiceManual;
        public ICommand ServiceManual
        {
            get { return _ServiceManual; }
            set
            {
                if (Equals(_ServiceManual, value))
                    return;
                _ServiceManual = value;
                OnPropertyChanged(nameof(ServiceManual));
            }
        }

        private ICommand _Tasks;
        public ICommand Tasks
        {
            get { return _Tasks; }
            set
            {
                if (Equals(_Tasks, value))
                    return;
                _Tasks = value;
                OnPropertyChanged(nameof(Tasks));
            }
        }

        private ICommand _Invite;
        public ICommand Invite
        {
            get { return _Invite; }
            set
            {
                if (Equals(_Invite, value))
                    return;
                _Invite = value;
                OnPropertyChanged(nameof(Invite));
            }
        }

        private ICommand _ShowOrders;
        public ICommand ShowOrders
        {
            get { return _ShowOrders; }
            set
            {
                if (Equals(_ShowOrders, value))
                    return;
                _ShowOrders = value;
                OnPropertyChanged(nameof(ShowOrders));
            }
        }

        private ICommand _Export;
        public ICommand Export
        {
            get { return _Export; }
            set
            {
                if (Equals(_Export, value))
                    return;
                _Export = value;
                OnPropertyChanged(nameof(Export));
            }
        }

        private ICommand _CloudBuy;
        public ICommand CloudBuy
        {
            get { return _CloudBuy; }
            set
            {
                if (Equals(_CloudBuy, value))
                    return;
                _CloudBuy = value;
                OnPropertyChanged(nameof(CloudBuy));
            }
        }

        private ICommand _OnlineHelping;
        public ICommand OnlineHelping
        {
            get { return _OnlineHelping; }
            set
            {
                if (Equals(_OnlineHelping, value))
                    return;
                _OnlineHelping = value;
                OnPropertyChanged(nameof(OnlineHelping));
            }
        }

        private ICommand _Upgrade;
        public ICommand Upgrade
        {
            get { return _Upgrade; }
            set
            {
                if (Equals(_Upgrade, value))
                    return;
                _Upgrade = value;
                OnPropertyChanged(nameof(Upgrade));
            }
        }        
        
        private ICommand _GiftCard;
        public ICommand GiftCard
        {
            get { return _GiftCard; }
            set
            {
                if (Equals(_GiftCard, value))
                    return;
                _GiftCard = value;
                OnPropertyChanged(nameof(GiftCard));
            }
        }

        private ICommand _LoginByWeChat;
        public ICommand LoginByWeChat
        {
            get { return _LoginByWeChat; }
            set
            {
                if (Equals(_LoginByWeChat, value))
                    return;
                _LoginByWeChat = value;
                OnPropertyChanged(nameof(LoginByWeChat));
            }
        }

        private ICommand _LoginByAccount;
        public ICommand LoginByAccount
        {
            get { return _LoginByAccount; }
            set
            {
                if (Equals(_LoginByAccount, value))
                    return;
                _LoginByAccount = value;
                OnPropertyChanged(nameof(LoginByAccount));
            }
        }

        private ICommand _ShowUserAgreement;
        public ICommand ShowUserAgreement
        {
            get
            {
                return _ShowUserAgreement;
            }
            set
            {
                if (Equals(_ShowUserAgreement, value))
                    return;
                _ShowUserAgreement = value;
                OnPropertyChanged(nameof(ShowUserAgreement));
            }
        }

        private ICommand _ShowPrivacy;
        public ICommand ShowPrivacy
        {
            get
            {
                return _ShowPrivacy;
            }
            set
            {
                if (Equals(_ShowPrivacy, value))
                    return;
                _ShowPrivacy = value;
                OnPropertyChanged(nameof(ShowPrivacy));
            }
        }

        private ICommand _Activate;
        public ICommand Activate
        {
            get
            {
                return _Activate;
            }
            set
            {
                if (Equals(_Activate, value))
                    return;
                _Activate = value;
                OnPropertyChanged(nameof(Activate));
            }
        }

        private ICommand _GoPersonal;
        public ICommand GoPersonal
        {
            get
            {
                return _GoPersonal;
            }
            set
            {
                if (Equals(_GoPersonal, value))
                    return;
                _GoPersonal = value;
                OnPropertyChanged(nameof(GoPersonal));
            }
        }        
        
        private ICommand _Feedback;
        public ICommand Feedback
        {
            get
            {
                return _Feedback;
            }
            set
            {
                if (Equals(_Feedback, value))
                    return;
                _Feedback = value;
                OnPropertyChanged(nameof(Feedback));
            }
        }

        private ICommand _Withdraw;
        public ICommand Withdraw
        {
            get
            {
                return _Withdraw;
            }
            set
            {
                if (Equals(_Withdraw, value))
                    return;
                _Withdraw = value;
                OnPropertyChanged(nameof(Withdraw));
            }
        }          

        private ICommand _OpenExperienceVip;
        public ICommand OpenExperienceVip
        {
            get
            {
                return _OpenExperienceVip;
            }
            set
            {
                if (Equals(_OpenExperienceVip, value))
                    return;
                _OpenExperienceVip = value;
                OnPropertyChanged(nameof(OpenExperienceVip));
            }
        }

        private ICommand _BoosterPacks;
        public ICommand BoosterPacks
        {
            get
            {
                return _BoosterPacks;
            }
            set
            {
                if (Equals(_BoosterPacks, value))
                    return;
                _BoosterPacks = value;
                OnPropertyChanged(nameof(BoosterPacks));
            }
        }

        private ICommand _QuestionMark;
        public ICommand QuestionMark
        {
            get
            {
                return _QuestionMark;
            }
            set
            {
                if (Equals(_QuestionMark, value))
                    return;
                _QuestionMark = value;
                OnPropertyChanged(nameof(QuestionMark));
            }
        }
        /// <summary>
        /// Written twice during startup. The constructor sets it from a null check on
        /// ExperienceVip, and GetExportNum later overwrites it using IsNullOrEmpty.
        /// </summary>
        private bool _VipIsVisible = false;
        public bool VipIsVisible
        {
            get
            {
                return _VipIsVisible;
            }
            set
            {
                if (_VipIsVisible == value)
                    return;
                _VipIsVisible = value;
                OnPropertyChanged(nameof(VipIsVisible));
            }
        }

        /// <summary>
        /// Mirrors PreferenceManager.InviteText. It is read in the constructor and replaced,
        /// together with the stored preference, when Invite runs.
        /// </summary>
        private string _InviteText;
        public string InviteText
        {
            get
            {
                return _InviteText;
            }
            set
            {
                if (string.Equals(_InviteText, value, StringComparison.Ordinal))
                    return;
                _InviteText = value;
                OnPropertyChanged(nameof(InviteText));
            }
        }

        /// <summary>
        /// Mirrors PreferenceManager.InviteColor and is updated alongside InviteText, so both
        /// persist as a pair.
        /// </summary>
        private string _InviteColor;
        public string InviteColor
        {
            get
            {
                return _InviteColor;
            }
            set
            {
                if (string.Equals(_InviteColor, value, StringComparison.Ordinal))
                    return;
                _InviteColor = value;
                OnPropertyChanged(nameof(InviteColor));
            }
        }

        /// <summary>
        /// Holds either a pending task count as digits or the icon glyph, depending on the branch
        /// chosen in the constructor or on TasksExecute.
        /// </summary>
        private string _TasksText;
        public string TasksText
        {
            get
            {
                return _TasksText;
            }
            set
            {
                if (string.Equals(_TasksText, value, StringComparison.Ordinal))
                    return;
                _TasksText = value;
                OnPropertyChanged(nameof(TasksText));
            }
        }

        /// <summary>
        /// Color name for the task badge: "Red" while a count is shown, "Gray" once the tasks have
        /// been seen, null if neither constructor branch ran.
        /// </summary>
        private string _TasksColor;
        public string TasksColor
        {
            get
            {
                return _TasksColor;
            }
            set
            {
                if (string.Equals(_TasksColor, value, StringComparison.Ordinal))
                    return;
                _TasksColor = value;
                OnPropertyChanged(nameof(TasksColor));
            }
        }

        /// <summary>
        /// Defaults to "MaterialIcons". It is set to null while TasksText holds a count and
        /// restored whenever the glyph is shown, because the glyph depends on this font.
        /// </summary>
        private string _FontStyles = "MaterialIcons";
        public string FontStyles
        {
            get
            {
                return _FontStyles;
            }
            set
            {
                if (string.Equals(_FontStyles, value, StringComparison.Ordinal))
                    return;
                _FontStyles = value;
                OnPropertyChanged(nameof(FontStyles));
            }
        }

        /// <summary>
        /// The setter compares against the getter, which returns the same field, so this behaves
        /// like the other setters.
        /// </summary>
        private ObservableCollection<ModelingApproach> _ModelingApproachs;
        public ObservableCollection<ModelingApproach> ModelingApproachs
        {
            get
            {
                return _ModelingApproachs;
            }
            set
            {
                if (Equals(ModelingApproachs, value))
                    return;
                _ModelingApproachs = value;
                OnPropertyChanged(nameof(ModelingApproachs));
            }
        }
        /// <summary>
        /// Item type for the ModelingApproachs list. It raises its own PropertyChanged, so changes
        /// to an item's image or text reach the bound view without replacing the collection.
        /// </summary>
        public class ModelingApproach : INotifyPropertyChanged
        {
            private string _ModelImg;
            public string ModelImg
            {
                get
                {
                    return _ModelImg;
                }
                set
                {
                    if (string.Equals(_ModelImg, value, StringComparison.Ordinal))
                        return;
                    _ModelImg = value;
                    OnPropertyChanged(nameof(ModelImg));
                }
            }

            private string _Text;
            public string Text
            {
                get
                {
                    return _Text;
                }
                set
                {
                    if (string.Equals(_Text, value, StringComparison.Ordinal))
                        return;
                    _Text = value;
                    OnPropertyChanged(nameof(Text));
                }
            }

            /// <summary>
            /// Empty constructor; the items are filled through object initializers.
            /// </summary>
            public ModelingApproach()
            {

            }

            public event PropertyChangedEventHandler PropertyChanged;

            protected void OnPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public UserCenterViewModel()
        {

            InviteText = PreferenceManager.InviteText;
            InviteColor = PreferenceManager.InviteColor;
            // Three outcomes for the task badge. With Taskno 3 and IsTaskSee false, TasksText is
            // "3", the color is Red and FontStyles is null. With IsTaskSee true, the gray glyph is
            // shown whatever Taskno is. With Taskno 0 and IsTaskSee false, neither branch runs, so
            // TasksText and TasksColor stay null and FontStyles keeps its default.
            if (TaskViewModel.Instance.Taskno != 0 && !PreferenceManager.IsTaskSee)
            {
                TasksText = TaskViewModel.Instance.Taskno.ToString();
                TasksColor = "Red";
                FontStyles = null;
            }
            else if (PreferenceManager.IsTaskSee)
            {
                FontStyles = "MaterialIcons";
                TasksText = "\uE5E1";
                TasksColor = "Gray";
            }

            // Initial visibility only. An empty, non-null ExperienceVip counts as visible here,
            // while GetExportNum treats empty as hidden.
            if (User.Instance.ExperienceVip == null)
            {
                VipIsVisible = false;
            }
            else
            {
                VipIsVisible = true;
            }




            // Fixed five entries whose image keys and texts are written inline rather than
            // fetched.
            ModelingApproachs = new ObservableCollection<ModelingApproach>
            {
                new ModelingApproach{ModelImg="SceneModel",Text="场景导出32次"},
                new ModelingApproach{ModelImg="MainModel",Text="主体导出32次" },
                new ModelingApproach{ModelImg="ObjectModel",Text="器物导出32次"},
                new ModelingApproach{ModelImg="FaceModel",Text="人脸导出32次"},
                 new ModelingApproach{ModelImg="PortraitModel",Text="人像导出32次"}
            };

            // Each Command wraps an Action<object> with no CanExecute delegate, so every command
            // stays executable.
            ShowMenu = new Command(ShowMenuExecute);
            HideMenu = new Command(HideMenuExecute);
            Setting = new Command(SettingExecute);
            About = new Command(AboutExecute);
            ServiceManual = new Command(ServiceManualExecute);
            Tasks = new Command(TasksExecute);
            Invite = new Command(InviteExecute);
            ShowOrders = new Command(ShowOrdersExecute);
            Export = new Command(ExportExecute);
            CloudBuy = new Command(CloudBuyExecute);
            OnlineHelping = new Command(OnlineHelpingExecute);
            Upgrade = new Command(UpgradeExecute);
            GiftCard = new Command(GiftCardExecute);
            LoginByWeChat = new Command(LoginByWeChatExecute);
            LoginByAccount = new Command(LoginByAccountExecute);
            ShowUserAgreement = new Command(ShowUserAgreementExecute);
            ShowPrivacy = new Command(ShowPrivacyExecute);
            GoPersonal = new Command(GoPersonalExecute);
            Activate = new Command(ActivateExecute);
            Feedback = new Command(FeedbackExecute);
            OpenExperienceVip = new Command(OpenExperienceVipExecute);
            BoosterPacks = new Command(BoosterPacksExecute);
            Withdraw = new Command(WithdrawExecute);
            QuestionMark = new Command(QuestionMarkExecute);
            // GetExportNum is async void and not awaited. The constructor returns while the
            // request is still running, and the commands assigned above are already usable during
            // it.
            GetExportNum();

        }

        private void QuestionMarkExecute(object obj)
        {
            // Shows the text held in User.Instance.ObjectExportNumqipao through the platform
            // IToast service. The second argument is passed as true.
            DependencyService.Get<IToast>().Show(User.Instance.ObjectExportNumqipao, true);
        }

        private void WithdrawExecute(object obj)
        {

            // App.Current is the inherited Application.Current, so this targets the same
            // navigation stack as the other commands. PushAsync is not awaited, so the command
            // returns before the page appears.
            App.Current.MainPage.Navigation.PushAsync(new WithdrawPage());
        }

        private void BoosterPacksExecute(object obj)
        {
            App.Current.MainPage.Navigation.PushAsync(new BoosterPacksPage());
          
        }

        private void OpenExperienceVipExecute(object obj)
        {

        }

        /// <summary>
        /// Refreshes integral data and the VIP state from the server. Any exception, including a
        /// failed request or unexpected JSON, is swallowed. The visibility line after the try still
        /// runs, using whatever ExperienceVip currently holds.
        /// </summary>
        private async void GetExportNum()
        {
            try
            {
                // The response must parse as a JSON object whose "obj" member is itself an object.
                // Otherwise the parse or the cast throws and control jumps to the catch.
                JObject json = JObject.Parse(await Http.GetAsync(Api.AccountSecurity.FindUserInfoByToken()));
                var obj = (JObject)json.Value<object>("obj");
                // The integral is read as a float, so the tier checks below compare fractional
                // values too.
                User.Instance.Integral = obj.Value<float>("integral");


                // Picks the next ceiling above the integral in steps of 100, capped at 500.
                // Integral 250 passes only the > 200 test and gets 300. Exactly 400 fails > 400
                // and gets 400. Anything at or below 100, including 0 or negative, gets 100.
                if (User.Instance.Integral > 400)
                {
                    User.Instance.TotalIntegral = 500;
                }
                else if (User.Instance.Integral > 300)
                {
                    User.Instance.TotalIntegral = 400;
                }
                else if (User.Instance.Integral > 200)
                {
                    User.Instance.TotalIntegral = 300;
                }
                else if (User.Instance.Integral > 100)
                {
                    User.Instance.TotalIntegral = 200;
                }
                else
                {
                    User.Instance.TotalIntegral = 100;
                }

                


                // Unix epoch converted to local time. createdTime is in milliseconds and one
                // millisecond is 10,000 ticks, so 86,400,000 ms becomes 864,000,000,000 ticks,
                // which is one day.
                var star = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                var lTime = star.AddTicks(obj.Value<long>("createdTime") * 10000);


                // 获取体验时间
                var ss = lTime.AddDays(14);
                // 获取当前时间
                var dateTime = DateTime.UtcNow;

                // Positive when the window's end is later than the current time, meaning the
                // account is still inside its first 14 days.
                int result = DateTime.Compare(ss, dateTime);


                // Contains is case-sensitive, so only the uppercase "VIP" counts. A null
                // ExperienceVip makes Contains throw, the catch absorbs it, and the clearing step
                // below is skipped.
                bool iFvip = User.Instance.ExperienceVip.Contains("VIP");
                // Inside the window and without "VIP", ExperienceVip is cleared to an empty
                // string. The visibility line after the catch then hides the VIP element.
                if (result > 0 && !iFvip)
                {
                    User.Instance.ExperienceVip = string.Empty;
                }
            }
            catch (Exception)
            {

            }
            // Runs after both success and failure, so VipIsVisible always ends up matching the
            // current ExperienceVip. A null or empty value hides the element.
            VipIsVisible = !string.IsNullOrEmpty(User.Instance.ExperienceVip);
        }

        private void FeedbackExecute(object obj)
        {
            // Opens feedback with argument 0, the same argument OnlineHelping uses before it
            // selects a specific index.
            Application.Current.MainPage.Navigation.PushAsync(new ProblemFeedback(0));
        }

        private void GiftCardExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new GiftCardPage());
           
        }

        private void GoPersonalExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new PersonalPage());
        }

        private void ActivateExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new ActivatePage());
        }

        private void LoginByAccountExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new LoginPage());
        }

        /// <summary>
        /// A loading popup covers the WeChat login. GetIWXAPI is called before WeChatLogin, and the
        /// account-binding page is pushed only when the login reports true.
        /// </summary>
        private async void LoginByWeChatExecute(object obj)
        {
            var popup = ActivityIndicatorPopup.Show(false);
            DependencyService.Get<IWeChat>().GetIWXAPI();
            if (await DependencyService.Get<IWeChat>().WeChatLogin())
            {
                Application.Current.MainPage.Navigation.PushAsync(new BindingAccount());
            }
            // Dismissed after both a successful and a failed login result.
            popup.Dismiss();
        }

        private void ShowPrivacyExecute(object obj)
        {
            // PrivacyPage serves both this command and ShowUserAgreement; true here and false
            // there select which content it shows.
            Application.Current.MainPage.Navigation.PushAsync(new PrivacyPage(true));
        }

        private void ShowUserAgreementExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new PrivacyPage(false));
        }

        private void UpgradeExecute(object obj)
        {
            // The title comes from the I18NPortable translation of the "UpgradeTitle" key. The
            // page loads AppConsts.MemberUrl, and the third argument is true.
            WebPage webPage = new WebPage("UpgradeTitle".Translate(), AppConsts.MemberUrl, true);
            Application.Current.MainPage.Navigation.PushAsync(webPage);
        }

        private void CloudBuyExecute(object obj)
        {
            // Type.ToString returns the namespace-qualified name, so a CloudBuyPage type matches
            // at an index greater than 0. A match anywhere on the stack stops a second
            // CloudBuyPage from being pushed.
            var result = App.Current.MainPage.Navigation.NavigationStack.Where(x =>
                            x.GetType().ToString().IndexOf("CloudBuyPage") > 0).FirstOrDefault();
            if (result != null)
                return;
            Application.Current.MainPage.Navigation.PushAsync(new CloudBuyPage());
        }

        private void OnlineHelpingExecute(object obj)
        {
            // Closes any open popup first, so the feedback page is not shown beneath it.
            PopupTools.ClosePopuo(false);
            ProblemFeedback problemFeedback = new ProblemFeedback(0);
            // The index must be set on the page's view model before the push. If the
            // BindingContext is not a ProblemFeedbackViewModel, the cast yields null and no page
            // is pushed.
            ProblemFeedbackViewModel problemFeedbackPage = problemFeedback.BindingContext as ProblemFeedbackViewModel;
            if (problemFeedbackPage != null)
            {
                problemFeedbackPage.OpenIndex(2);
                Application.Current.MainPage.Navigation.PushAsync(problemFeedback);
            }
        }

        private void ExportExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new ExportTimesSalesPage());
        }
        /// <summary>
        /// HideMenu and ShowMenu only toggle IsMenuVisible; the bound view reacts to the change
        /// notification.
        /// </summary>
        private void HideMenuExecute(object obj)
        {
            IsMenuVisible = false;
        }

        private void ShowMenuExecute(object obj)
        {
            IsMenuVisible = true;
        }

        private void SettingExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new SettingPage());
        }

        private void AboutExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new About3DPage());
        }

        private void ServiceManualExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new ServiceManual());
        }


        private void TasksExecute(object obj)
        {
            // The page is pushed first; the badge is then switched to its seen state.
            Application.Current.MainPage.Navigation.PushAsync(new TaskPage());
            // Switching to the gray glyph here also relies on the font, so the icon font is set
            // again in case FontStyles was cleared for a count.
            FontStyles = "MaterialIcons";
            TasksText = "\uE5E1";
            TasksColor = "Gray";
            // Resetting the count and persisting IsTaskSee makes the next constructor take the
            // gray-glyph branch instead of showing a number.
            TaskViewModel.Instance.Taskno = 0;
            PreferenceManager.IsTaskSee = true;
        }

        private void InviteExecute(object obj)
        {
            // Each badge value is written both to the live property and to PreferenceManager. The
            // current view updates at once, and the constructor reads the same gray glyph next
            // time.
            Application.Current.MainPage.Navigation.PushAsync(new InviteFriendsPage());
            InviteText = "\uE5E1";
            PreferenceManager.InviteText = "\uE5E1";
            InviteColor = "Gray";
            PreferenceManager.InviteColor = "Gray";
        }

        private void ShowOrdersExecute(object obj)
        {
            // Opens the orders list; no badge or state is touched.
            Application.Current.MainPage.Navigation.PushAsync(new OrdersPage());
        }
    }
}

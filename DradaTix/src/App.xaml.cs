/*
 * Sets up the app by building a service container with two named HTTP clients, tracking versions,
 * loading translations and choosing the first page from first-launch and login state.
 * ChangeMainPage swaps the root NavigationPage and hooks its push and pop events, which count
 * EditPage visits per model in a JSON preference and use those counts to show rating and
 * satisfaction popups. Lifecycle overrides start background work when a token exists, reload
 * projects when the token changes or the app resumes, and raise Paused and Resumed. Deep links
 * carry a model id and URL in one query value.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web;
using Microsoft.Extensions.DependencyInjection;
using NLog;
using Rg.Plugins.Popup.Services;
using DradaTix.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WeakEventManager = DradaTix.Utils.WeakEventManager;

namespace DradaTix
{
    public partial class App : Application
    {
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Formatted once, when the class is first used, so a run that crosses midnight keeps the
        /// earlier day's name.
        /// </summary>
        public static string LogFileName { get; } = DateTime.Now.ToString("yyyyMMdd");

        /// <summary>
        /// Removing before adding means subscribing the same handler twice leaves one registration,
        /// and the lock keeps that pair from interleaving with another thread; raised from
        /// OnResume, while Paused below is raised from OnSleep.
        /// </summary>
        public event EventHandler Resumed
        {
            add
            {
                lock (eventLocker)
                {
                    weakEventManager.RemoveEventHandler(value, "Resumed");
                    weakEventManager.AddEventHandler(value, "Resumed");
                }
            }
            remove
            {
                lock (eventLocker)
                {
                    weakEventManager.RemoveEventHandler(value, "Resumed");
                }
            }
        }

        public event EventHandler Paused
        {
            add
            {
                lock (eventLocker)
                {
                    weakEventManager.RemoveEventHandler(value, "Paused");
                    weakEventManager.AddEventHandler(value, "Paused");
                }
            }
            remove
            {
                lock (eventLocker)
                {
                    weakEventManager.RemoveEventHandler(value, "Paused");
                }
            }
        }

        /// <summary>
        /// Path.Combine with one part returns it unchanged, so this is just the app data directory,
        /// as CachePath is the cache directory.
        /// </summary>
        public static string DataPath => Path.Combine(FileSystem.AppDataDirectory);

        public static string CachePath => Path.Combine(FileSystem.CacheDirectory);

        /// <summary>
        /// Set from an app link and reset to empty after use or on a bad link.
        /// </summary>
        public static string ModelId { get; set; }

        public static string ModelUrl { get; set; }

        public static App Current { get; private set; }

        public IServiceProvider ServiceProvider { get; }

        private readonly WeakEventManager weakEventManager;

        private object eventLocker;

        public App()
        {
            InitializeComponent();
            Current = this;
            weakEventManager = new WeakEventManager();
            eventLocker = new object();

            // Each call creates its client, so the headers carry the token of that moment.
            void Headers(System.Net.Http.HttpClient client)
            {
                client.DefaultRequestHeaders.TryAddWithoutValidation("token", User.Instance.Token);
                client.DefaultRequestHeaders.TryAddWithoutValidation("requestType-Content", DeviceInfo.Platform.ToString());
            }
            var services = new ServiceCollection();
            // Both named clients share Headers, so requests carry the user token and the platform
            // name.
            services.AddHttpClient(AppConsts.JavaApiClientName, Headers);
            services.AddHttpClient(AppConsts.DotNetApiClientName, Headers);
            services.AddSingleton<Services.RemoteServices.IJavaApiService, Services.RemoteServices.JavaApiService>();
            services.AddSingleton<Services.RemoteServices.IModelingService, Services.RemoteServices.ModelingService>();
            services.AddSingleton<Services.IExportModelService, Services.ExportModelService>();
            ServiceProvider = services.BuildServiceProvider();

            // Must run before MainPageJump reads IsFirstLaunchEver.
            VersionTracking.Track();
            I18NPortable.I18N.Current.SetFallbackLocale("en").Init(typeof(App).Assembly);

            MainPageJump();
        }

        private async void MainPageJump()
        {
            // The first launch ever shows GuidePage whatever the login state; otherwise a blank
            // token gives LoginPage and any other token gives MainPage.
            ChangeMainPage(new NavigationPage(
                VersionTracking.IsFirstLaunchEver
                    ? new Views.GuidePage()
                    : string.IsNullOrWhiteSpace(User.Instance.Token)
                        ? new Views.LoginPage()
                        : new Views.MainPage()));

            // Shown on first launch or while privacy is not agreed; the platform IInit service
            // runs only when Show returns true.
            if (VersionTracking.IsFirstLaunchEver || !PreferenceManager.AgreePrivacy)
                if (await new Views.Popups.AgreementPopup().Show())
                    DependencyService.Get<DependencyServices.IInit>().Init();
        }

        /// <summary>
        /// Moves the Pushed and Popped handlers from the old root NavigationPage to the new one.
        /// </summary>
        public void ChangeMainPage(NavigationPage page)
        {
            // Counts EditPage openings per model in first-seen order, which Popped relies on;
            // stored [{a,1}] plus a push for a gives [{a,2}], while a push for b gives
            // [{a,1},{b,1}].
            void Pushed(object sender, NavigationEventArgs e)
            {
                if (e.Page is Views.EditPage page)
                    if (page.BindingContext is ViewModels.EditViewModel editVM)
                    {
                        var twdz = PreferenceManager.JoinEditPageModelIds;
                        var list = new List<Models.ModelTimes>();

                        if (!string.IsNullOrWhiteSpace(twdz))
                            try
                            {
                                // Unparsable JSON is ignored, so counting restarts from an empty
                                // list that the save below writes back.
                                list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Models.ModelTimes>>(twdz);
                            }
                            catch
                            {
                            }

                        var index = list.FindIndex(x => x.Id == editVM.Fpid);

                        if (index != -1)
                            list[index].Count++;
                        else
                            list.Add(new Models.ModelTimes {Id = editVM.Fpid, Count = 1});

                        PreferenceManager.JoinEditPageModelIds =
                            Newtonsoft.Json.JsonConvert.SerializeObject(list);
                    }
            }

            // Runs after the matching push has updated the counts, so a count of 1 means that
            // model has been opened once.
            void Popped(object sender, NavigationEventArgs e)
            {
                if (e.Page is Views.EditPage page)
                    if (page.BindingContext is ViewModels.EditViewModel editVM)
                    {
                        var twdz = PreferenceManager.JoinEditPageModelIds;

                        if (!string.IsNullOrWhiteSpace(twdz))
                        {
                            var list = new List<Models.ModelTimes>();
                            try
                            {
                                list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Models.ModelTimes>>(twdz);
                            }
                            catch
                            {
                            }

                            // Until HasScore is set, the rating popup shows when exactly three
                            // models are counted and the third was opened once, or, with more than
                            // three, when two days have passed since it last showed.
                            if (!PreferenceManager.HasScore)
                            {
                                if (list.Count == 3 && list[2].Count == 1)
                                    _ = PopupNavigation.Instance.PushAsync(new Views.Popups.ScorePopup());
                                else if (list.Count > 3)
                                    if (PreferenceManager.PopScoreModalLastTime.AddDays(2) < DateTime.UtcNow)
                                    {
                                        _ = PopupNavigation.Instance.PushAsync(new Views.Popups.ScorePopup());
                                        // Saved only when the popup is pushed, so the two-day
                                        // window starts from the last prompt.
                                        PreferenceManager.PopScoreModalLastTime = DateTime.UtcNow;
                                    }
                            }

                            // For example [{a,1}] or [{a,3},{b,1}] shows the satisfaction popup,
                            // while [{a,2}] or three models does not.
                            if ((list.Count == 1 && list[0].Count == 1) || (list.Count == 2 && list[1].Count == 1))
                                _ = PopupNavigation.Instance.PushAsync(new Views.Popups.SatisfactionPopup());
                        }
                    }
            }

            // Kept so the old page can be unhooked after the swap.
            var oldMainPage = MainPage;
            MainPage = page;

            var navPage = (NavigationPage) MainPage;
            navPage.Pushed += Pushed;
            navPage.Popped += Popped;

            if (oldMainPage is NavigationPage oldNavPage)
            {
                oldNavPage.Pushed -= Pushed;
                oldNavPage.Popped -= Popped;
            }
        }

        /// <summary>
        /// Background work starts only with a saved token; ModelManager initializes either way.
        /// </summary>
        protected override void OnStart()
        {
            User.Instance.TokenChanged += OnTokenChanged;

            if (!string.IsNullOrWhiteSpace(User.Instance.Token))
            {
                Http.UpdateUserInfo();
                Http.GetProjectsAsync(1, 20);
                Services.DownloadManager.Instance.Start();
                UploadManager.Instance.Start(false);
            }

            ModelManager.Instance.Init();
        }

        /// <summary>
        /// Only a non-empty new token reloads the first 20 projects; clearing it does nothing here.
        /// </summary>
        private static void OnTokenChanged(object sender, TokenChangedEventArgs args)
        {
            if (!string.IsNullOrWhiteSpace(args.NewValue)) Http.GetProjectsAsync(1, 20);
        }

        /// <summary>
        /// Expects a query value para shaped id***url: m1***u1 gives ModelId m1 and ModelUrl u1,
        /// and anything after a second separator is ignored.
        /// </summary>
        protected override void OnAppLinkRequestReceived(Uri uri)
        {
            NameValueCollection qscoll = HttpUtility.ParseQueryString(uri.Query);

            // A missing para throws on Split and a value without the separator throws on index 1;
            // both reach the catch, which clears the two values.
            try
            {
                var para = qscoll["para"];
                ModelId = para.Split("***")[0];
                ModelUrl = para.Split("***")[1];

                // On iOS, with both parts present, the model opens at once in a TempPage popup and
                // the values are cleared; on other platforms they stay set.
                if (DeviceInfo.Platform == DevicePlatform.iOS &&
                    !string.IsNullOrEmpty(ModelId) && !string.IsNullOrEmpty(ModelUrl))
                {
                    PopupNavigation.Instance.PushAsync(new Views.TempPage(ModelId, ModelUrl));
                    ModelId = String.Empty;
                    ModelUrl = String.Empty;
                }
            }
            catch (Exception)
            {
                ModelId = String.Empty;
                ModelUrl = String.Empty;
            }

            base.OnAppLinkRequestReceived(uri);
        }

        protected override void OnSleep()
        {
            weakEventManager.HandleEvent(this, new EventArgs(), "Paused");
        }

        protected override void OnResume()
        {
            weakEventManager.HandleEvent(this, new EventArgs(), "Resumed");

            // Reloads as many projects as are held now, so 35 loaded gives GetProjectsAsync(1,
            // 35), where start and token change use (1, 20).
            if (!string.IsNullOrWhiteSpace(User.Instance.Token)) Http.GetProjectsAsync(1, User.Instance.Projects.Count);
        }
    }
}

/*
 * Runs the home screen. It holds the user's project list, the modeling-approach buttons and an
 * introduction panel, and turns taps into popups, page navigation, downloads and server requests.
 * Tapping an approach (ModelBtnExecute) stores an approach number in
 * PreferenceManager.ModelApproach and a title in ModelTitle. It then either shows the introduction
 * with its video or, when that approach's no-remind preference is set, goes straight to
 * StartModelExecute, which opens the naming popup chosen by ModelTitle. The project list is paged
 * through the shared LoadTask and pageIndex: RefreshExecute reloads the first page in plain mode,
 * the search commands switch to name-search mode, and LoadMoreExecute fetches the next page.
 * Tapping a project opens its editor when a local model file exists; otherwise TryContinue acts on
 * the project's status.
 */
using I18NPortable;
using Newtonsoft.Json;
using PropertyChanged;
using Rg.Plugins.Popup.Services;
using Newtonsoft.Json.Linq;
using DradaTix.Data;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Services;
using DradaTix.Utils;
using DradaTix.Views;
using DradaTix.Views.Popups;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace DradaTix.ViewModels
{
    public class HomeViewModel : BaseViewModel
    {
        /// <summary>
        /// 是否为三视角
        /// </summary>
        public bool IsVThreeWatch { get; set; } = false;

        /// <summary>
        /// ModelBtnExecute clears this on every approach tap, and only the object approach's
        /// introduction turns it back on.
        /// </summary>
        public bool RadioBtnIsVisble { get; set; } = false;

        /// <summary>
        /// Two entries are built in the constructor from translated keys, and SelectItemExecute
        /// compares their type text against literals.
        /// </summary>
        public List<view> ViewList { get; set; }

        public view SelectedPlan { get; set; }

        public ICommand SelectItem { get; set; }

        public string Keyword { get; set; }

        public double ImgWidth { get; set; }

        public bool IsRefreshing { get; set; }

        public string BtnText { get; set; } = "搜索";
        /// <summary>
        /// The text sent with every name-search request. RefreshExecute empties it when leaving
        /// search mode.
        /// </summary>
        public string SeacName { get; set; } = "";

        /// <summary>
        /// Chooses which request LoadMoreExecute uses for the next page. The search commands set
        /// it, and RefreshExecute clears it.
        /// </summary>
        public bool IsSeach { get; set; } = false;
        /// <summary>
        /// For Annual, Monthly or Quarterly members the getter forces the backing field to false,
        /// so the property reads false for them whatever was set. The getter writes the field
        /// directly and raises no change notification.
        /// </summary>
        public bool ImgBtnIsVisible
        {
            get
            {
                if (User.Instance.MemberType == MemberType.Annual || User.Instance.MemberType == MemberType.Monthly || User.Instance.MemberType == MemberType.Quarterly)
                    _ImgBtnIsVisible = false;
                return _ImgBtnIsVisible;
            }
            set
            {
                // Equal values return early, so no redundant change notification is raised.
                if (_ImgBtnIsVisible == value)
                    return;
                _ImgBtnIsVisible = value;
                OnPropertyChanged(nameof(ImgBtnIsVisible));
            }
        }


        public bool ProjectIsVisible { get; set; } = true;


        /// <summary>
        /// This is the same collection object that User.Instance.Projects held at construction.
        /// Removals made through User.Instance.Projects, as PostDelete does, therefore show in the
        /// bound list unless that property is later given a new collection.
        /// </summary>
        public ObservableCollection<Project> Projects { get; set; } = User.Instance.Projects;

        public ICommand Enter { get; set; }

        public ICommand Search { get; set; }

        public ICommand LoadMore { get; set; }

        public ICommand ShowModel { get; set; }

        public ICommand CreateProject { get; set; }

        public ICommand DeleteProject { get; set; }

        public ICommand Refresh { get; set; }

        public ICommand OnlineWelfare { get; set; }

        /// <summary>
        /// The introduction video. The view and approach handlers overwrite it, and the video
        /// commands pass it to the guide popup.
        /// </summary>
        public string VideoPath { get; set; } = "https://media.example/videos/object.mp4";

        public ICommand ModelBtn { get; set; }

        public ICommand StartModel { get; set; }

        public ICommand SwitchRemberPassword { get; set; }

        public ICommand PrivateGroup { get; set; }

        public ICommand WatchVideo { get; set; }

        public ICommand WatchVideoThree { get; set; }

        public ICommand Close { get; set; }

        /// <summary>
        /// ModelTitle is the key that IsRemberPassword, SwitchRemberPasswordExecute, TiaoZhuan and
        /// WatchVideoExecute branch on. They compare it with exact Chinese literals, so it must
        /// hold one of the values ModelBtnExecute assigns.
        /// </summary>
        public string ModelDescribe { get; set; }

        public string ModelTitle { get; set; }

        /// <summary>
        /// Formed as "Home" plus a ProjectType name. For example, ProjectType.Object gives
        /// "HomeObject".
        /// </summary>
        public string HomeSource { get; set; }

        /// <summary>
        /// ModelBtnExecute shows the introduction and hides the project list, and CloseExecute
        /// reverses both, so this flag and ProjectIsVisible move in opposite directions.
        /// </summary>
        public bool ModelIntroduceIsVisible { get; set; }


        /// <summary>
        /// Set to true when an approach is opened, and to false once one of its videos is launched.
        /// </summary>
        public bool IntroduceVis { get; set; } = true;

        /// <summary>
        /// The getter loads the no-remind preference that matches ModelTitle into
        /// _isRemberPassword. For a title with no case it returns whatever the field last held. The
        /// setter writes the matching preference and raises the notification.
        /// </summary>
        public bool IsRemberPassword { 
            get 
            {
                switch (ModelTitle) 
                {
                    case "器物建模":
                        _isRemberPassword = PreferenceManager.HomeObjectNoRemind;
                        break;
                    case "人脸建模":
                        _isRemberPassword = PreferenceManager.HomeFaceNoRemind;
                        break;
                    case "人像建模":
                        _isRemberPassword = PreferenceManager.HomePortraitNoRemind;
                        break;
                    case "场景建模":
                        _isRemberPassword = PreferenceManager.HomeSceneNoRemind;
                        break;
                    case "主体建模":
                        _isRemberPassword = PreferenceManager.HomeMainNoRemind;
                        break;
                    case "脚形取模盒":
                        _isRemberPassword = PreferenceManager.HomeFeetNoRemind;
                        break;
                }
                return _isRemberPassword; 
            }
            set 
            {
                // Compared with the field as the getter last loaded it, so a value equal to that
                // earlier read is ignored.
                if (_isRemberPassword == value)
                    return;
                switch (ModelTitle)
                {
                    case "器物建模":
                        PreferenceManager.HomeObjectNoRemind = value;
                        break;
                    case "人脸建模":
                        PreferenceManager.HomeFaceNoRemind = value;
                        break;
                    case "人像建模":
                        PreferenceManager.HomePortraitNoRemind = value;
                        break;
                    case "场景建模":
                        PreferenceManager.HomeSceneNoRemind = value;
                        break;
                    case "主体建模":
                        PreferenceManager.HomeMainNoRemind = value;
                        break;

                }


                OnPropertyChanged(nameof(IsRemberPassword));
            } 
        }

        /// <summary>
        /// Cache of the preference last read by the IsRemberPassword getter.
        /// </summary>
        public bool _isRemberPassword = false;

        public Xamarin.CommunityToolkit.UI.Views.MediaElement Player { get; set; }



        /// <summary>
        /// Five entries are built in the constructor. The bound button passes one of them to
        /// ModelBtnExecute.
        /// </summary>
        public ObservableCollection<ModelingApproach> ModelingApproachs { get; set; }
        public bool  _ImgBtnIsVisible = true;

        /// <summary>
        /// The page request in flight. In the tuple, success says whether the page loaded and over
        /// says no further pages remain. LoadMoreExecute will not start while it is incomplete,
        /// RefreshExecute waits for it, and null means no request is pending.
        /// </summary>
        private Task<(bool success, bool over)> LoadTask;

        /// <summary>
        /// The last page loaded. It starts at 1, and the search commands and successful refreshes
        /// set it back to 1.
        /// </summary>
        private int pageIndex = 1;


		/// <summary>
		/// One entry of ViewList. Its type holds a display label and defaults to 单视.
		/// </summary>
		public class view
        {
            public string type { get; set; } = "单视";
        }

        public HomeViewModel()
        {
            //对各种预设变量进行初始化   
            Title = Strings["HomeTitle"] ?? "";
            ModelingApproachs = new ObservableCollection<ModelingApproach>
           {
               new (){Type=ProjectType.Scene,ModelImg="SceneModel",Text="SceneModel".Translate()},
               new (){Type=ProjectType.Main,ModelImg="MainModel",Text="MainModel".Translate()},
               new (){Type=ProjectType.Object,ModelImg="ObjectModel",Text="ObjectModel".Translate()},
               new (){Type=ProjectType.Face,ModelImg="FaceModel",Text="FaceModel".Translate()},
               new (){Type=ProjectType.Portrait,ModelImg="PortraitModel",Text="PortraitModel".Translate()}
           };
            ViewList = new List<view>()
            {
                new view(){type= "Haplopia".Translate()},
                new view(){type= "Multilook".Translate()},
            };

            SelectItem = new Command(SelectItemExecute); 
            Enter = new Command(EnterExecute);
            Search = new Command(SearchExecute);
            ShowModel = new Command<object>(ShowModelExecute);
            LoadMore = new Command(LoadMoreExecute);
            Refresh = new Command(RefreshExecute);
            DeleteProject = new Command<object>(DeleteProjectExcute);
            OnlineWelfare = new Command<object>(OnlineWelfareExcute);
            ModelBtn = new Command<object>(ModelBtnExecute);
            StartModel = new Command<object>(StartModelExecute);
            SwitchRemberPassword = new Command<object>(SwitchRemberPasswordExecute);
            PrivateGroup = new Command<object>(PrivateGroupExecute);
            WatchVideo = new Command<object>(WatchVideoExecute);
            Close = new Command<object>(CloseExecute);
            WatchVideoThree = new Command<object>(WatchVideoThreeExecute);
            // CheckServer is async void, so the constructor returns before the status reply
            // arrives, and the method's own try block keeps failures inside it.
            CheckServer();

 }

        /// <summary>
        /// Replaces VideoPath before pushing the guide popup. A later WatchVideoExecute for a
        /// non-portrait title keeps playing this video until a view choice or approach tap resets
        /// VideoPath.
        /// </summary>
        private void WatchVideoThreeExecute(object obj)
        {
            VideoPath = "https://media.example/videos/objectThree.mp4";
            PopupNavigation.Instance.PushAsync(new Views.Popups.FaceGuidePopup(VideoPath));
            IntroduceVis = false;
        }

        /// <summary>
        /// Maps the chosen entry to HomeSource, the video, IsVThreeWatch and ModelApproach: 3 for
        /// multi-view, otherwise 2. ModelBtnExecute later checks for ModelApproach 3 to keep the
        /// multi-view choice.
        /// </summary>
        private void SelectItemExecute(object obj)
        {
            SelectedPlan = obj as view;  
            // The entries hold translated labels, so this literal matches only when the
            // translation is that exact text. Any label that is not multi-view falls to the else
            // branch, which applies the same single-view settings.
            if (SelectedPlan.type == "单视")
            {
                HomeSource = $"Home{ProjectType.Object}";
                VideoPath = "https://media.example/videos/object.mp4";//轮播视频资源   
                IsVThreeWatch = false;
                PreferenceManager.ModelApproach = 2;
            }
            else if (SelectedPlan.type == "多视" || SelectedPlan.type == "Multilook".Translate())
            {
                HomeSource = $"Home{ProjectType.AllObject}";
                VideoPath = "https://media.example/videos/objectAll.mp4";//轮播视频资源   
                IsVThreeWatch = true;
                PreferenceManager.ModelApproach = 3;
            }
            else
            {
                HomeSource = $"Home{ProjectType.Object}";
                VideoPath = "https://media.example/videos/object.mp4";//轮播视频资源   
                IsVThreeWatch = false;
                PreferenceManager.ModelApproach = 2;
            }

        }

        //判断服务器是否出于可用状态
        private async void CheckServer()
        {
            try
            {
                string response = await Http.GetAsync($"{Api.Radio.CheckModelingServerStatus()}");
                JObject result = JObject.Parse(response);
                bool code = result.Value<bool>("data");
                if (code && PreferenceManager.CheckServer == 1)
                {
                    PreferenceManager.CheckServer = 0;
                    Xamarin.Forms.DependencyService.Get<IToast>().Show("ModelingService1".Translate(), true);
                }
                else if (!code)
                {
                    PreferenceManager.CheckServer = 1;
                    Xamarin.Forms.DependencyService.Get<IToast>().Show("ModelingService2".Translate(), true);
                }
            }
            catch (Exception e1)
            {

            }

        }


        /// <summary>
        /// Returns from the introduction panel to the project list.
        /// </summary>
        public void CloseExecute(object obj)
        {
            ModelIntroduceIsVisible = false;
            ProjectIsVisible = true;
        }

        /// <summary>
        /// For a portrait title, meaning ModelTitle contains 人像, it offers a popup to choose
        /// between two help videos; any other title plays VideoPath. ModelTitle must already be set
        /// by an approach tap, because Contains is called on it.
        /// </summary>
        private void WatchVideoExecute(object obj)
        {
            if (ModelTitle.Contains("人像"))
            {
                List<ModelingVideoSelectionPopup.VideoLink> links = new()
                {
                    new("全身扫描帮助视频", "https://media.example/videos/portrait-full.mp4"),
                    new("半身扫描帮助视频", "https://media.example/videos/Portrait.mp4"),
                };
                PopupNavigation.Instance.PushAsync(new Views.Popups.ModelingVideoSelectionPopup(links));
            }
            else
            {
                PopupNavigation.Instance.PushAsync(new Views.Popups.FaceGuidePopup(VideoPath));
            }
            IntroduceVis = false;
        }

        private void PrivateGroupExecute(object obj)
        {
            PopupNavigation.Instance.PushAsync(new CyvoLorPopup());

        }

        /// <summary>
        /// The toggle goes through IsRemberPassword, whose getter first reloads the current
        /// preference, and then writes the new value to the matching preference explicitly.
        /// </summary>
        private void SwitchRemberPasswordExecute(object obj)//切换开关按钮
        {
            IsRemberPassword = !IsRemberPassword;
            switch (ModelTitle)
            {
                case "器物建模":
                    PreferenceManager.HomeObjectNoRemind = IsRemberPassword;
                    break;
                case "人脸建模":
                    PreferenceManager.HomeFaceNoRemind = IsRemberPassword;
                    break;
                case "人像建模":
                    PreferenceManager.HomePortraitNoRemind = IsRemberPassword;
                    break;
                case "场景建模":
                    PreferenceManager.HomeSceneNoRemind = IsRemberPassword;
                    break;
                case "主体建模":
                    PreferenceManager.HomeMainNoRemind = IsRemberPassword;
                    break;
            }
        }

        /// <summary>
        /// Shows the project list again before continuing. On Android it continues only if the
        /// project permission request returns true; other platforms continue directly. Because it
        /// is async void, ModelBtnExecute returns before the popup opens.
        /// </summary>
        private async void StartModelExecute(object obj)//开始
        {
            ProjectIsVisible = true;
            if (Xamarin.Essentials.DeviceInfo.Platform == DevicePlatform.Android)
            {
                if (await ScanningPage.CreateProjectPermissionRequest())
                    TiaoZhuan();
            }
            else
            {
                TiaoZhuan();
            }

        }

        /// <summary>
        /// Opens the naming popup for ModelTitle; the third argument is an approach code as text.
        /// For example, 人脸建模 sets ModelApproach to 0 but passes "6". The object case keeps
        /// ModelApproach at the 2 or 3 set earlier, and the foot case passes the stored value,
        /// which ModelBtnExecute set to 6. A title with no case opens nothing.
        /// </summary>
        private void TiaoZhuan()
        {
            switch (ModelTitle)
            {
                case "器物建模":
                    PopupNavigation.Instance.PushAsync(new ModelNamedPopup("ObjectT1".Translate(), "ObjectT2".Translate(), "2", "ObjectT3".Translate()));
                    break;
                case "人脸建模":
                    PreferenceManager.ModelApproach = 0;
                    PopupNavigation.Instance.PushAsync(new ModelNamedPopup("FaceT1".Translate(), "FaceT2".Translate(), "6", "FaceT3".Translate()));
                    break;
                case "人像建模":
                    PreferenceManager.ModelApproach = 1;
                    PopupNavigation.Instance.PushAsync(new ModelNamedPopup("PortraitT1".Translate(), "PortraitT2".Translate(), "1", ""));
                    break;
                case "场景建模":
                    PreferenceManager.ModelApproach = 5;
                    PopupNavigation.Instance.PushAsync(new ModelNamedPopup("SceneT1".Translate(), "SceneT2".Translate(), "3", ""));
                    break;
                case "主体建模":
                    PreferenceManager.ModelApproach = 4;
                    PopupNavigation.Instance.PushAsync(new ModelNamedPopup("MainT1".Translate(), "MainT2".Translate(), "4", ""));
                    break;
                case "脚形取模盒":
                    PopupNavigation.Instance.PushAsync(new ModelNamedPopup("FeetT1".Translate(), "FeetT1".Translate(), PreferenceManager.ModelApproach.ToString(), ""));
                    break;

            }
        }

        private void ModelBtnExecute(object obj)
        {
            // Any argument that is not a ModelingApproach is ignored.
            if (!(obj is ModelingApproach approach))
            {
                return;
            }
            // These four assignments reset the panel, so no visibility state from a previous
            // approach carries over.
            IntroduceVis = true;
            ModelIntroduceIsVisible = true;//首页介绍显示
            RadioBtnIsVisble = false;
            ProjectIsVisible = false;
            switch (approach.Type)
            {
                case ProjectType.Object:
                case ProjectType.AllObject:
                    // Keeps multi-view only if it was the last choice. For example, a stored 3
                    // from the multi-view entry gives isAll true and HomeSource "HomeAllObject",
                    // while a stored 5 from a scene tap becomes 2.
                    bool isAll = PreferenceManager.ModelApproach == 3;
                    PreferenceManager.ModelApproach = isAll ? 3 : 2;
                    ModelTitle = "器物建模";
                    if (PreferenceManager.HomeObjectNoRemind)
                    {
                        // The approach object is passed on, but StartModelExecute does not read
                        // its argument.
                        StartModelExecute(obj);
                    }
                    else
                    {
                        RadioBtnIsVisble = true;
                        ModelDescribe = "HomeObjectText".Translate();
                        HomeSource = isAll ? $"Home{ProjectType.AllObject}" : $"Home{ProjectType.Object}";
                        VideoPath = isAll ? "https://media.example/videos/objectAll.mp4" : "https://media.example/videos/object.mp4";//轮播视频资源   
                    }
                    break;
                case ProjectType.Face:
                    PreferenceManager.ModelApproach = 0;
                    ModelTitle = "人脸建模";
                    IsVThreeWatch = false;
                    if (PreferenceManager.HomeFaceNoRemind)
                    {
                        StartModelExecute(obj);
                    }
                    else
                    {
                        ModelDescribe = "HomeFaceText".Translate();
                        HomeSource = $"Home{ProjectType.Face}";
                        VideoPath = "https://media.example/tutorials/face.mp4";//轮播视频资源  
                    }
                    break;
                case ProjectType.Scene:
                    PreferenceManager.ModelApproach = 5;
                    ModelTitle = "场景建模";
                    IsVThreeWatch = false;
                    if (PreferenceManager.HomeSceneNoRemind)
                    {
                        StartModelExecute(obj);
                    }
                    else
                    {
                        ModelDescribe = "HomeSceneText".Translate();
                        HomeSource = $"Home{ProjectType.Scene}";
                        VideoPath = "https://media.example/videos/Scene.mp4";//轮播视频资源    
                    }
                    break;
                case ProjectType.Portrait:
                    PreferenceManager.ModelApproach = 1;
                    ModelTitle = "人像建模";
                    IsVThreeWatch = false;
                    if (PreferenceManager.HomePortraitNoRemind)
                    {
                        StartModelExecute(obj);
                    }
                    else
                    {
                        ModelDescribe = "HomePortraitText".Translate();
                        HomeSource = $"Home{ProjectType.Portrait}";
                        VideoPath = "https://media.example/videos/Portrait.mp4";//轮播视频资源
                    }
                    break;
                case ProjectType.Main:
                    PreferenceManager.ModelApproach = 4;
                    ModelTitle = "主体建模";
                    IsVThreeWatch = false;
                    if (PreferenceManager.HomeMainNoRemind)
                    {
                        StartModelExecute(obj);
                    }
                    else
                    {
                        ModelDescribe = "HomeMainText".Translate();
                        HomeSource = $"Home{ProjectType.Main}";
                        VideoPath = "https://media.example/videos/Main.mp4";//轮播视频资源
                    }
                    break;
                case ProjectType.Feet:
                    PreferenceManager.ModelApproach = 6;
                    ModelTitle = "脚形取模盒";
				    IsVThreeWatch = false;
					if (PreferenceManager.HomeFeetNoRemind)
					{
						StartModelExecute(obj);
					}
					else
					{
						ModelDescribe = "HomeFeetText".Translate();
						// The foot introduction uses the portrait HomeSource and the portrait
						// video.
						HomeSource = $"Home{ProjectType.Portrait}";
						VideoPath = "https://media.example/videos/Portrait.mp4";//轮播视频资源
					}
					break;

			}               
        }

        private void OnlineWelfareExcute(object obj)
        {
            // Pushes a web page onto the main page's navigation stack, titled with a translated
            // string.
            Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new WebPage("UpgradeTitle".Translate(), $"http://welfare.example:27322/", true));
        }

        /// <summary>
        /// Starting a search always asks for page 1 of the name search and switches paging into
        /// search mode from page 1. The returned task is not stored in LoadTask.
        /// </summary>
        private void EnterExecute()
        {
            // Entering search mode makes the next LoadMoreExecute continue the name search from
            // page 2.
            IsSeach = true;
            pageIndex = 1;
            Http.GetProjectsAndName(1, SeacName);
        }

       /// <summary>
       /// Sets LoadMore to null first and gives it a new command only when the reply says more
       /// pages remain. If there is no token or a request is still running, it returns early and
       /// LoadMore stays null until a refresh restores it.
       /// </summary>
       private async void LoadMoreExecute()
       {
            LoadMore = null;

            if (string.IsNullOrWhiteSpace(User.Instance.Token) || !(LoadTask?.IsCompleted ?? true))
            {
                return;
            }
            if (IsSeach)
            {
                // The pre-increment makes pageIndex the page being requested. For example, after
                // page 1 the request is for page 2; on failure the decrement below brings it back
                // to 1, so the next call asks for page 2 again.
                LoadTask = Http.GetProjectsAndName(++pageIndex, SeacName);
            }
            else
            {
                LoadTask = Http.GetProjectsAsync(++pageIndex);
            }
            var result = await LoadTask;
            if (!result.success)
            {
                pageIndex--;
            }

            if (!result.over)
            {
                LoadMore = new Command(LoadMoreExecute);
            }
        }
        /// <summary>
        /// Runs the same steps as EnterExecute.
        /// </summary>
        private void SearchExecute()
        {
            IsSeach = true;
            pageIndex = 1;
            Http.GetProjectsAndName(1, SeacName);
        }
        /// <summary>
        /// Leaves search mode and waits for any running page request, so two requests never share
        /// LoadTask. It then reloads with the default arguments and clears LoadTask so
        /// LoadMoreExecute may start again.
        /// </summary>
        public async void RefreshExecute()
        {
            LoadMore = null;
            IsSeach = false;
            SeacName = "";
            if (!(LoadTask?.IsCompleted ?? true))
            {
                await LoadTask;
            }
            LoadTask = Http.GetProjectsAsync();
            var result = await LoadTask;
            LoadTask = null;

            // The pull-to-refresh indicator is cleared whether or not the reload succeeded.
            IsRefreshing = false;

            // pageIndex goes back to 1 only on success. After a failed refresh, paging continues
            // from the previous page.
            if (result.success)
            {
                pageIndex = 1;
            }
            if (!result.over)
            {
                LoadMore = new Command(LoadMoreExecute);
            }
        }

        /// <summary>
        /// 删除项目按钮功能实现
        /// </summary>
        /// <param name="obj"></param>
        private void DeleteProjectExcute(object obj)
        {
            // The cast throws for any argument that is not a Project, and ShowModelExecute casts
            // the same way. The popup's flag tells it whether the project had been downloaded.
            var project = (Project)obj;
            if (project.Status == ProjectStatus.Downloaded)//若成功下载过
            {
                PopupNavigation.Instance.PushAsync(new Views.Popups.DeleteFilePopup(project, true));
            }
            else
            {
                //请求删除
                PopupNavigation.Instance.PushAsync(new Views.Popups.DeleteFilePopup(project, false));
            }

           
        }
       
        
        /// <summary>
        /// 确认删除项目
        /// </summary>
        private async void PostDelete(Project project)
        {
            // Nothing is sent unless the user answers Yes.
            var result = await Application.Current.MainPage.DisplayAlert("HomeMsgDel1".Translate(), "HomeMsgDel2".Translate(), "Yes", "No");
            if (result)
            {
                // HttpWebRequest is used synchronously here: GetRequestStream and GetResponse
                // block the calling thread until the server answers.
                var request = (HttpWebRequest)WebRequest.Create(Api.FileFp.DeleteProject());
                request.ContentType = "application/json;charset=utf8";
                request.Method = "POST";//提交方式
                request.Headers.Add("requestType-Content", Xamarin.Essentials.DeviceInfo.Platform.ToString());
                request.Headers.Add("token", User.Instance.Token);
                // The JSON body is built by string concatenation, with FpMD5 inserted as it
                // stands.
                var data = "{ \"fp_id\":\"" + $"{project.FpMD5}" + "\"}";
                var byteData = Encoding.UTF8.GetBytes(data);
                var length = byteData.Length;
                request.ContentLength = length;
                //添加请求内容：
                var writer = request.GetRequestStream();
                writer.Write(byteData, 0, length);
                writer.Close();

                //响应处理
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                string result1 = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("utf-8")).ReadToEnd();
                JObject jsonObject = JObject.Parse(result1);
                // The code is read as a string, so a numeric 200 in the reply also matches "200".
                string code = jsonObject["code"].Value<string>();
                if (code == "200")
                {
                    //移除UI列表
                    User.Instance.Projects.Remove(project);
                    Xamarin.Forms.DependencyService.Get<IToast>().Show("HomeMsgDel3".Translate(), true);
                    //在上传数据库中删除该条数据
                    DatabaseContext.DeleteUpload(project.FpMD5);
                    // An upload is cancelled only when the current upload task belongs to this
                    // project; the null-conditional covers the case of no current task.
                    if (UploadManager.Instance.CurrentTask?.Info.FpMd5 == project.FpMD5)
                    {
                        UploadManager.Instance.Cancel();
                    }
                    //删除已下载文件
                    DeleteModelFile(project);
                }
                else
                {
                    Xamarin.Forms.DependencyService.Get<IToast>().Show("HomeMsgDel4".Translate(), true);
                }

            }
        }

        /// <summary>
        /// Recursively deletes the project's folder under App.DataPath/models and marks the project
        /// CanDownload, so the next tap starts a fresh download. If the folder is absent, the
        /// status is left untouched.
        /// </summary>
        private void DeleteModelFile(Project project)
        {
            string path = System.IO.Path.Combine(App.DataPath, "models", project.FpMD5);
            if (System.IO.Directory.Exists(path))
            {
                System.IO.Directory.Delete(path, true);
                project.Status = ProjectStatus.CanDownload;
            }
        }
        /// <summary>
        /// 点击图片跳转function
        /// </summary>
        /// <param name="obj"></param>
        private bool _isBusy;
        /// <summary>
        /// If the folder exists and contains model.bym, the editor opens without animation; if the
        /// folder exists without that file, nothing happens; with no folder, TryContinue decides.
        /// TryContinue is async void and not awaited, so _isBusy only guards until TryContinue's
        /// first await.
        /// </summary>
        private async void ShowModelExecute(object obj)
        {
            //为了防止TryContinue中跳转速度慢可能导致此按钮多次重复点击导致打开多个编辑页面，这里设置防抖动效果，一定时间内只能响应一次点击事件       
            if (_isBusy)
            {
                return;
            }
            _isBusy = true;
            try
            {
                var project = (Project)obj;
                string path = System.IO.Path.Combine(App.DataPath, "models", project.FpMD5);
                if (System.IO.Directory.Exists(path))
                {
                    if (System.IO.File.Exists(System.IO.Path.Combine(path, "model.bym")))
                    {
                        await Application.Current.MainPage.Navigation.PushAsync(new EditPage(project), false);
                    }
                }
                else
                {
                    TryContinue(project);
                }
            }
            catch (Exception e1)
            {
                App.Logger.Error(e1);
            }
            finally
            {
                _isBusy = false;
            }
        }


        /// <summary>
        /// Builds the waiting text for non-members from the elapsed time, but only within the first
        /// hour: under 5 minutes, 5 to 10 minutes, or over 10. Past 10 minutes, the first call
        /// returns one text and sets isTwoClick, and later calls add the customer-service text. For
        /// example, 0:07 elapsed gives the queue message, and any nonzero day or hour gives the
        /// base message.
        /// </summary>
        public StringBuilder TipsThreeVeriy(TimeSpan ts)
        {
            StringBuilder tips = new StringBuilder();
            if (ts.Days == 0 && ts.Hours == 0)

            {
                if (ts.Minutes < 5)
                {
                    tips.Append("数据处理中，开通会员可加速哟～");
                }
                if (ts.Minutes >= 5 && ts.Minutes <= 10)
                {
                    tips.Append("当前建模用户较多，您的模型已在处理队列中，耐心等待建模结果吧～\n");
                    tips.Append("开通会员享优先哦～");
                }
                if (ts.Minutes > 10)
                {
                    if (isTwoClick)
                    {
                        tips.Append("数据处理中……\n* 时间太久?点此");
                        tips.Append("联系客服");
                    }
                    else
                    {
                        tips.Append("数据处理中……\n* 开通会员可享加速权益哟～");
                        isTwoClick = true;
                    }
                }
            }
            else
            {
                tips.Append("数据处理中，开通会员可加速哟～");
            }
            return tips;
        }

        /// <summary>
        /// Shared by TipsThreeVeriy and the member branch of TryContinue. Nothing in this class
        /// sets it back to false, so after the first over-10-minute tip every later one uses the
        /// second text.
        /// </summary>
        public bool isTwoClick = false;
        /// <summary>
        /// 根据模型状态 进行响应
        /// 列表中从后端得到的项目状态后四种响应只有已下载可以打开页面
        /// </summary>
        /// <param name="project">根据点击的图片获取的项目信息</param>
        private async void TryContinue(Project project)
        {
            // 可下载状态：设备中没有模型文件(当前项目尚未下载)
            if (project.Status == ProjectStatus.CanDownload)
            {
                if (project.Status == ProjectStatus.Downloading)
                {
                    Xamarin.Forms.DependencyService.Get<IToast>().Show("HomeDowning".Translate(), true);
                    return;
                }
                // If AddDownload returns true, the download manager starts and the item shows as
                // Downloading; if it returns false, a toast reports that the task could not be
                // added.
                if (DatabaseContext.AddDownload(project.FpMD5, project.Name))
                {
                    DownloadManager.Instance.Start();
                    project.Status = ProjectStatus.Downloading;
                }
                else
                {
                    Xamarin.Forms.DependencyService.Get<IToast>().Show("Unableaddtask".Translate(), true);
                }
                return;
            }

            // Waiting 状态:跳转到scanningpage扫描页面
            if (project.Status == ProjectStatus.Waiting)
            {
                ScanningPage scanningPage = await Views.ScanningPage.CreateWithPermissionRequest(project.FpMD5, false, false);
                // A null page pushes nothing.
                if (scanningPage != null)
                {
                    await Application.Current.MainPage.Navigation.PushAsync(scanningPage);
                }
                return;
            }

            // Failed 状态:需要跳到一个失败页面
            if (project.Status == ProjectStatus.Failed)
            {
                PopupNavigation.Instance.PushAsync(new FailedModelPopup(project));
                return;
            }
            // Processing 状态
            if (project.Status == ProjectStatus.Processing)
            {
                // Treats TimeStamp as milliseconds since 1970-01-01, converted to local time: each
                // millisecond is 10,000 ticks. For example, a TimeStamp of 60000 is 600,000,000
                // ticks, which is 60 seconds after the epoch. ts is then the time elapsed from
                // that moment to now.
                DateTime utc = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                DateTime time = utc.AddTicks(project.TimeStamp * 10000L);
                var ts = DateTime.Now - time;
                StringBuilder tips = new StringBuilder();

                //会员类型
                string userType = User.Instance.MemberType.ToString();
                // The loop body runs once, because both branches end in break.
                while (true)
                {
                    // None, Universal and Overdue members get the non-member tips; every other
                    // member type gets the member texts below.
                    if (userType == MemberType.None.ToString() || userType == MemberType.Universal.ToString() || userType == MemberType.Overdue.ToString())
                    {
                        tips = TipsThreeVeriy(ts);
                        break;
                    }
                    else
                    {
                        if (ts.Days == 0 && ts.Hours == 0)
                        {
                            if (ts.Minutes < 5)
                            {
                                tips.Append("数据处理中，会员加速已开启!");
                            }
                            if (ts.Minutes >= 5 && ts.Minutes <= 10)
                            {
                                tips.Append("当前建模人数过多，服务器排队，您已享受会员优先，耐心等待建模结果吧～");
                            }
                            if (ts.Minutes > 10)
                            {
                                if (isTwoClick)
                                {
                                    tips.Append($"数据火速处理中……\n* 联系专属客服查看处理进程或再等等。");
                                }
                                else
                                {
                                    tips.Append($"数据火速处理中……");
                                    isTwoClick = true;
                                }
                            }
                        }
                        else
                        {
                            tips.Append("数据处理中，会员加速已开启!");
                        }
                        break;
                    }
                }

                // The label is chosen by member type name; any type other than Monthly, Quarterly
                // or Annual gets the upgrade prompt.
                StringBuilder strVip = new StringBuilder();
                switch (userType)
                {
                    case "Monthly":
                        strVip.Append("黄金VIP加速中");
                        break;
                    case "Quarterly":
                        strVip.Append("铂金VIP加速中");
                        break;
                    case "Annual":
                        strVip.Append("钻石VIP加速中");
                        break;
                    default:
                        strVip.Append("升级会员可以加速建模哦");
                        break;
                }
                // Types "1" to "6" get a countdown while within the first hour and under their
                // limit: 23 minutes for "1" and "6", 9 for "2", 14 for "3", 15 for "4" and 16 for
                // "5". For example, type "2" at 4 minutes shows 5 minutes remaining. Any other
                // case shows the tips built above.
                if (project.Type == "1" && ts.Minutes <= (30 - 7) && ts.Days == 0 && ts.Hours == 0)
                {
                    await Application.Current.MainPage.DisplayAlert("提示", $"您的模型预计{(30 - 7) - ts.Minutes}分钟之内完成（{strVip.ToString()}）", "ok");
                }
                else if (project.Type == "2" && ts.Minutes <= (10 - 1) && ts.Days == 0 && ts.Hours == 0)
                {
                    await Application.Current.MainPage.DisplayAlert("提示", $"您的模型预计{(10 - 1) - ts.Minutes}分钟之内完成（{strVip.ToString()}）", "ok");
                }
                else if (project.Type == "3" && ts.Minutes <= (15 - 1) && ts.Days == 0 && ts.Hours == 0)
                {
                    await Application.Current.MainPage.DisplayAlert("提示", $"您的模型预计{(15 - 1) - ts.Minutes}分钟之内完成（{strVip.ToString()}）", "ok");
                }
                else if (project.Type == "4" && ts.Minutes <= 15 && ts.Days == 0 && ts.Hours == 0)
                {
                    await Application.Current.MainPage.DisplayAlert("提示", $"您的模型预计{15 - ts.Minutes}分钟之内完成（{strVip.ToString()}）", "ok");
                }
                else if (project.Type == "5" && ts.Minutes <= 16 && ts.Days == 0 && ts.Hours == 0)
                {
                    await Application.Current.MainPage.DisplayAlert("提示", $"您的模型预计{16 - ts.Minutes}分钟之内完成（{strVip.ToString()}）", "ok");
                }
                else if (project.Type == "6" && ts.Minutes <= (30 - 7) && ts.Days == 0 && ts.Hours == 0)
                {
                    await Application.Current.MainPage.DisplayAlert("提示", $"您的模型预计{(30 - 7) - ts.Minutes}分钟之内完成（{strVip.ToString()}）", "ok");
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert("Prompt".Translate(), $"{tips.ToString()}", "ok");
                }
                // After the alert is dismissed, waits 500 ms and refreshes the list so the
                // project's status is fetched again.
                await Task.Delay(500);
                RefreshExecute();
            }
        }


        /// <summary>
        /// The data for one approach button. It declares PropertyChanged, but nothing in this class
        /// raises it.
        /// </summary>
        public class ModelingApproach : INotifyPropertyChanged
        {
            public string ModelImg { get; set; }
            public string Text { get; set; }

            public ProjectType Type { get; set; }

            public event PropertyChangedEventHandler PropertyChanged;
        }
    }
}

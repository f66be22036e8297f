/*
 * Backs the model editing page. It holds bindable state (titles, view mode, panel visibility
 * flags, cover image, lock and loading flags) and wires ICommand properties to handlers that
 * share, export, toggle panels and switch the view mode. The project constructor first chains to
 * the parameterless one, which creates the commands and starts a user-info refresh. It then fills
 * the model id, name, cover and type, and the titles and 3D-point button are derived from those.
 * Sharing and exporting both key off Fpid, so it must be set before those commands run. Share
 * handlers fetch a download URL through GetModelUrl and hand a share model to a platform service.
 * ExportExecute builds an ExportInfo from up to three server calls, caches it, and pushes the
 * export popup.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using I18NPortable;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Services;
using DradaTix.Utils;
using static DradaTix.Utils.Api;
using DradaTix.Views;
using DradaTix.Views.Controls;
using DradaTix.Views.Popups;
using static DradaTix.Views.Popups.BottomPopup;
using CancellationToken = System.Threading.CancellationToken;
using Task = System.Threading.Tasks.Task;
using static DradaTix.App;
using Microsoft.Extensions.DependencyInjection;
using DradaTix.Expansions;
using Xamarin.Forms;
using CommandParameter = System.String;
using DependencyFetchTarget = Xamarin.Forms.DependencyFetchTarget;
using DependencyService = Xamarin.Forms.DependencyService;
using ImageSource = Xamarin.Forms.ImageSource;

namespace DradaTix.ViewModels
{
    /// <summary>
    /// Every property setter in this class raises OnPropertyChanged only when the new value differs
    /// from the stored one, so bindings are not refreshed by redundant assignments. ShowLock is the
    /// exception: its getter recomputes the value on every read.
    /// </summary>
    public class EditViewModel : BaseViewModel
    {
        #region 属性

        /// <summary>
        /// The initial value matches the constructor's non-"Edit" branch. The constructor
        /// overwrites it with either "ModeLogo" or "ModeLogoY".
        /// </summary>
        private string logo = "ModeLogo";
        private string fPID;

        public string Fpid
        {
            get { return fPID; }
            set
            {
                if (fPID != value)
                {
                    fPID = value;
                    OnPropertyChanged("Fpid");
                }
            }
        }

        private string projectName;

        public string ProjectName
        {
            get { return projectName; }
            set
            {
                if (projectName != value)
                {
                    projectName = value;
                    OnPropertyChanged("ProjectName");
                }
            }
        }

        private string _titleType;

        public string TitleType
        {
            get { return _titleType; }
            set
            {
                if (_titleType != value)
                {
                    _titleType = value;
                    OnPropertyChanged("TitleType");
                }
            }
        }

        private string _titleModel;

        public string TitleModel
        {
            get { return _titleModel; }
            set
            {
                if (_titleModel != value)
                {
                    _titleModel = value;
                    OnPropertyChanged("TitleModel");
                }
            }
        }

        public string ModeLogo
        {
            get { return logo; }
            set
            {
                if (logo != value)
                {
                    logo = value;
                    OnPropertyChanged("ModeLogo");
                }
            }
        }

        /// <summary>
        /// Initialized with the translated text for the key "PageEditor" when the instance is
        /// created. The constructor's comparison with "Edit" therefore depends on the active
        /// language's resource text, not on the key.
        /// </summary>
        private string pageeditor = "PageEditor".Translate();

        public string PageEditor
        {
            get { return pageeditor; }
            set
            {
                if (pageeditor != value)
                {
                    pageeditor = value;
                    OnPropertyChanged("PageEditor");
                }
            }
        }

        private bool _isShareVisible;

        public bool IsShareVisible
        {
            get { return _isShareVisible; }
            set
            {
                if (_isShareVisible != value)
                {
                    _isShareVisible = value;
                    OnPropertyChanged("IsShareVisible");
                }
            }
        }

        private bool _isExportVisible;

        public bool IsExportVisible
        {
            get { return _isExportVisible; }
            set
            {
                if (_isExportVisible != value)
                {
                    _isExportVisible = value;
                    OnPropertyChanged("IsExportVisible");
                }
            }
        }

        private bool _modelIsVisible;

        public bool ModelIsVisible
        {
            get { return _modelIsVisible; }
            set
            {
                if (_modelIsVisible != value)
                {
                    _modelIsVisible = value;
                    OnPropertyChanged("ModelIsVisible");
                }
            }
        }

        /// <summary>
        /// ChangeModeExecute writes Mode, not this property, so the two GlModelView.Mode values can
        /// differ.
        /// </summary>
        private GlModelView.Mode edit_mode;

        public GlModelView.Mode EditMode
        {
            get { return edit_mode; }
            set
            {
                if (edit_mode != value)
                {
                    edit_mode = value;
                    OnPropertyChanged("EditMode");
                }
            }
        }

        private string _exportModel;

        /// <summary>
        /// The change notification uses the exact lower-case name "exportModel", so XAML bindings
        /// must use that casing too.
        /// </summary>
        public string exportModel
        {
            get { return _exportModel; }
            set
            {
                if (_exportModel != value)
                {
                    _exportModel = value;
                    OnPropertyChanged("exportModel");
                }
            }
        }

        private ICommand _HideMenu;

        public ICommand HideMenu
        {
            get { return _HideMenu; }
            set
            {
                if (_HideMenu != value)
                {
                    _HideMenu = value;
                    OnPropertyChanged("HideMenu");
                }
            }
        }

        private ICommand _ExportLocal;

        public ICommand ExportLocal
        {
            get { return _ExportLocal; }
            set
            {
                if (_ExportLocal != value)
                {
                    _ExportLocal = value;
                    OnPropertyChanged("ExportLocal");
                }
            }
        }

        private ICommand _ExportSend;

        public ICommand ExportSend
        {
            get { return _ExportSend; }
            set
            {
                if (_ExportSend != value)
                {
                    _ExportSend = value;
                    OnPropertyChanged("ExportSend");
                }
            }
        }

        private ICommand _Export;

        public ICommand Export
        {
            get { return _Export; }
            set
            {
                if (_Export != value)
                {
                    _Export = value;
                    OnPropertyChanged("Export");
                }
            }
        }

        private ICommand _Editor;

        public ICommand Editor
        {
            get { return _Editor; }
            set
            {
                if (_Editor != value)
                {
                    _Editor = value;
                    OnPropertyChanged("Editor");
                }
            }
        }

        /// <summary>
        /// Starts as true, and HideMenuExecute sets it back to true after it clears both the share
        /// and export flags.
        /// </summary>
        private bool _show = true;

        #region 打印扫描件

        /// <summary>
        /// 打印扫描件
        /// </summary>
        private ICommand _openPrintDocCommand;

        public ICommand OpenPrintDocCommand
        {
            get { return _openPrintDocCommand; }
            set
            {
                if (!Equals(_openPrintDocCommand, value))
                {
                    _openPrintDocCommand = value;
                    OnPropertyChanged(nameof(OpenPrintDocCommand));
                }
            }
        }

        #endregion

        public bool Show
        {
            get { return _show; }
            set
            {
                if (_show != value)
                {
                    _show = value;
                    OnPropertyChanged("Show");
                }
            }
        }

        private string _backColor = "Transparent";

        public string BackColor
        {
            get { return _backColor; }
            set
            {
                if (_backColor != value)
                {
                    _backColor = value;
                    OnPropertyChanged("BackColor");
                }
            }
        }

        public string ModelCover
        {
            get { return _modelCover; }
            set
            {
                if (_modelCover != value)
                {
                    _modelCover = value;
                    OnPropertyChanged("ModelCover");
                }
            }
        }

        /// <summary>
        /// Backed by _num, which is declared at the end of the class. The setter returns early when
        /// the value is unchanged, so no notification is raised in that case.
        /// </summary>
        public int num
        {
            get => _num;

            set
            {
                if (_num == value) return;
                _num = value;
                OnPropertyChanged("num");
            }
        }

        private GlModelView.Mode _mode;

        public GlModelView.Mode Mode
        {
            get { return _mode; }
            set
            {
                if (_mode != value)
                {
                    _mode = value;
                    OnPropertyChanged("Mode");
                }
            }
        }

        private ICommand _changeMode;

        public ICommand ChangeMode
        {
            get { return _changeMode; }
            set
            {
                if (_changeMode != value)
                {
                    _changeMode = value;
                    OnPropertyChanged("ChangeMode");
                }
            }
        }

        private ICommand _deleteFaces;

        public ICommand DeleteFaces
        {
            get { return _deleteFaces; }
            set
            {
                if (_deleteFaces != value)
                {
                    _deleteFaces = value;
                    OnPropertyChanged("DeleteFaces");
                }
            }
        }

        private ICommand _Undo;

        public ICommand Undo
        {
            get { return _Undo; }
            set
            {
                if (_Undo != value)
                {
                    _Undo = value;
                    OnPropertyChanged("Undo");
                }
            }
        }

        private ICommand _Redo;

        public ICommand Redo
        {
            get { return _Redo; }
            set
            {
                if (_Redo != value)
                {
                    _Redo = value;
                    OnPropertyChanged("Redo");
                }
            }
        }

        private ICommand _Save;

        public ICommand Save
        {
            get { return _Save; }
            set
            {
                if (_Save != value)
                {
                    _Save = value;
                    OnPropertyChanged("Save");
                }
            }
        }

        private ICommand _Upload;

        public ICommand Upload
        {
            get { return _Upload; }
            set
            {
                if (_Upload != value)
                {
                    _Upload = value;
                    OnPropertyChanged("Upload");
                }
            }
        }

        private ICommand _Help;

        public ICommand Help
        {
            get { return _Help; }
            set
            {
                if (_Help != value)
                {
                    _Help = value;
                    OnPropertyChanged("Help");
                }
            }
        }

        private ICommand _Other;

        public ICommand Other
        {
            get { return _Other; }
            set
            {
                if (_Other != value)
                {
                    _Other = value;
                    OnPropertyChanged("Other");
                }
            }
        }

        private ICommand _Share;

        public ICommand Share
        {
            get { return _Share; }
            set
            {
                if (_Share != value)
                {
                    _Share = value;
                    OnPropertyChanged("Share");
                }
            }
        }

        private ICommand _WXFriends;

        public ICommand WXFriends
        {
            get { return _WXFriends; }
            set
            {
                if (_WXFriends != value)
                {
                    _WXFriends = value;
                    OnPropertyChanged("WXFriends");
                }
            }
        }

        private ICommand _WXPYQ;

        public ICommand WXPYQ
        {
            get { return _WXPYQ; }
            set
            {
                if (_WXPYQ != value)
                {
                    _WXPYQ = value;
                    OnPropertyChanged("WXPYQ");
                }
            }
        }

        private ICommand _QQFriends;

        public ICommand QQFriends
        {
            get { return _QQFriends; }
            set
            {
                if (_QQFriends != value)
                {
                    _QQFriends = value;
                    OnPropertyChanged("QQFriends");
                }
            }
        }

        private ICommand _QQPYQ;

        public ICommand QQPYQ
        {
            get { return _QQPYQ; }
            set
            {
                if (_QQPYQ != value)
                {
                    _QQPYQ = value;
                    OnPropertyChanged("QQPYQ");
                }
            }
        }

        private ICommand _HelpCenter;

        /// <summary>
        /// 帮助中心
        /// </summary>
        public ICommand HelpCenter
        {
            get { return _HelpCenter; }
            set
            {
                if (_HelpCenter != value)
                {
                    _HelpCenter = value;
                    OnPropertyChanged("HelpCenter");
                }
            }
        }

        public const string QQShare = "QQShare";

        private bool _canUploadNewModel;

        /// <summary>
        /// Set once in the project constructor from ModelManager for the current Fpid. The setter
        /// also asks the Upload command to re-query CanExecute, so the toolbar item's enabled state
        /// follows this flag.
        /// </summary>
        public bool CanUploadNewModel
        {
            get { return _canUploadNewModel; }
            set
            {
                if (_canUploadNewModel != value)
                {
                    _canUploadNewModel = value;
                    OnPropertyChanged(nameof(CanUploadNewModel));
                    
                    // 都怪Xamarin.Forms有Bug，绑定在工具栏中的IsEnable不会根据绑定的Command的CanExecute更新，需要手动通知ToolBar去更新状态
                    (Upload as Command)?.ChangeCanExecute();
                }
            }
        }
        

        private bool showLock;

        /// <summary>
        /// The getter ignores whatever the setter stored and derives the value from
        /// User.Instance.MemberType on every read. For example, MemberType "2" gives false and "1"
        /// gives true. A null value converts to 0 and gives true, while a non-numeric string makes
        /// Convert.ToInt32 throw FormatException.
        /// </summary>
        public bool ShowLock
        {
            get
            {
                if (Convert.ToInt32(User.Instance.MemberType) > 1) 
                {
                    showLock = false;
                }
                else
                {
                    showLock = true;
                }
                return showLock;
            }
            // The stored field only feeds the change check here. Setting the property raises a
            // notification, but the next read still returns the value computed from MemberType.
            set
            {
                if (showLock != value)
                {
                    showLock = value;
                    OnPropertyChanged(nameof(ShowLock));
                }
            }
        }

        private bool show3DPointBtn;

        public bool Show3DPointBtn
        {
            get { return show3DPointBtn; }
            set
            {
                if (show3DPointBtn != value)
                {
                    show3DPointBtn = value;
                    OnPropertyChanged(nameof(Show3DPointBtn));
                }
            }
        }

        /// <summary>
        /// Captures User.Instance.ModelIsLoding once, when the instance is created. Later changes
        /// to the user flag are not seen unless IsLoding is assigned again.
        /// </summary>
        private bool isLoding = User.Instance.ModelIsLoding;
        public bool IsLoding
        {
            get { return isLoding; }
            set
            {
                if (isLoding != value)
                {
                    isLoding = value;
                    OnPropertyChanged(nameof(IsLoding));
                }
            }
        }

        private string _type;

        public string ProjectType
        {
            get => _type;
            set
            {
                // Uses an ordinal comparison, so type codes such as "1" and " 1" count as
                // different values. The value is passed unchanged to ExportPopup.
                if (string.Equals(_type, value, StringComparison.Ordinal)) return;
                _type = value;
                OnPropertyChanged(nameof(ProjectType));
            }
        }

        #endregion 属性


        public TaskCompletionSource<bool> isexportOk = new TaskCompletionSource<bool>();

        // 打印扫描件弹窗
        private HtmlSolutionPopup _printDocPopup;

        /// <summary>
        /// Filled lazily by ExportExecute. It stays null when GetExportInfo fails, so the next tap
        /// tries again. Once it is set, it is reused for the life of this instance, and later
        /// server-side changes to export or copy-code permission are not fetched again.
        /// </summary>
        private ExportInfo _exportInfoCache;

        #region 构造方法

        /// <summary>
        /// Creates the bound commands before any binding reads them. Command properties that are
        /// not assigned here keep their default null value.
        /// </summary>
        public EditViewModel()
        {
            ChangeMode = new Command(ChangeModeExecute);
            Redo = new Command(RedoExecute);
            Other = new Command(OtherExecute);
            Editor = new Command(EditorExecute);
            HideMenu = new Command(HideMenuExecute);
            Export = new Command(ExportExecute);
            ExportLocal = new Command(ExportLocalExecute);
            ExportSend = new Command(ExportSendExecute);
            WXFriends = new Command(WXFriendsExecute);
            WXPYQ = new Command(WXPYQExecuteAsync);
            QQFriends = new Command(QQFriendsExecute);
            QQPYQ = new Command(QQPYQExecute);
            Share = new Command(ShareExecute);
            HelpCenter = new Command(HelpCenterExecute);
            OpenPrintDocCommand = new Command(OpenPrintDoc);
            // 更新用户信息，判断是否是企业版
            Http.UpdateUserInfo().ContinueWith((x) =>
            {
                // Runs as a continuation of the user-info refresh, whether that refresh completed
                // or faulted, and possibly off the UI thread. The constructor does not wait for
                // it, so the instance is returned before ShowLock is updated. The threshold
                // matches the ShowLock getter: a member type of 1 or less shows the lock.
                if (Convert.ToInt32(User.Instance.MemberType) <= 1)
                {
                    ShowLock = true;
                }
                else
                {
                    ShowLock = false;
                }
            });
            // Compares the translated PageEditor text, not its key. Only when the current
            // resources give exactly "Edit" is the "ModeLogoY" logo chosen.
            if (PageEditor != "Edit")
            {
                ModeLogo = "ModeLogo";
            }
            else
            {
                ModeLogo = "ModeLogoY";
            }
        }

        /// <summary>
        /// Relies on an IWeChat implementation being registered with the Xamarin DependencyService,
        /// because Get returns null when none is found.
        /// </summary>
        private void OpenPrintDoc(object obj)
        {
            DependencyService.Get<IWeChat>().WXLaunchApp();
        }

        private void HelpCenterExecute(object obj)
        {
            // The push is not awaited, so the command returns while the popup animation is still
            // running.
            PopupNavigation.Instance.PushAsync(new HelpCenterPopup(), true);
        }

        private void QQPYQExecute(object obj)
        {
        }

        /// <summary>
        /// Builds the share model with the single-argument WXShareModel constructor. The download
        /// URL is fetched from the server and UTF-8 URL-encoded, the author comes from the current
        /// user, and the image is the cover path. Unlike the two IWeChat handlers, this one has no
        /// catch around the URL fetch and does not close the share popup afterwards.
        /// </summary>
        private async void QQFriendsExecute(object obj)
        {
            var qq = DependencyService.Get<IQQ>();
            var model = new WXShareModel(ShareCategory.ShareModel)
            {
                ModelId = Fpid,
                ModelName = ProjectName,
                modelUrl = HttpUtility.UrlEncode(await GetModelUrl(), System.Text.Encoding.UTF8),
                ModelAuthor = User.Instance.NickName,
                ModelImage = ModelCover,
            };
            qq.QQshare(model);
        }

        /// <summary>
        /// Chaining to this() means the commands already exist and the user refresh has started
        /// before any project data is applied. Setting CanUploadNewModel here also notifies the
        /// Upload command.
        /// </summary>
        public EditViewModel(Models.Project project) : this()
        {
            Fpid = project.FpMD5;
            Title = ProjectName = project.Name;    // 注意：这里为兼容旧的代码，也修改了Title
            ModelCover = project.Thumb;
            ProjectType = project.Type;

            // Maps type codes "1" to "6" to a translation key. TitleType becomes the translated
            // prefix, an underscore and the project name; for example, type "3" with name "Room"
            // gives the ScanScene text followed by "_Room". Any other code leaves TitleType and
            // TitleModel null.
            switch (project.Type)
            {
                case "1":
                    TitleType = "ScanObject".Translate() + "_" + ProjectName;
                    // Only type "1" appends a fixed suffix to TitleModel; the other cases use the
                    // bare translated text.
                    TitleModel = "ScanObject".Translate() + "单视 ";
                    break;
                case "2":
                    TitleType = "ScanFace".Translate() + "_" + ProjectName;
                    TitleModel = "ScanFace".Translate();
                    break;
                case "3":
                    TitleType = "ScanScene".Translate() + "_" + ProjectName;
                    TitleModel = "ScanScene".Translate();
                    break;
                case "4":
                    TitleType = "ScanPortrait".Translate() + "_" + ProjectName;
                    TitleModel = "ScanPortrait".Translate();
                    break;
                case "5":
                    TitleType = "ScanSubject".Translate() + "_" + ProjectName;
                    TitleModel = "ScanSubject".Translate();
                    break;
                case "6":
                    TitleType = "Scan720".Translate() + "_" + ProjectName;
                    TitleModel = "Scan720".Translate();
                    break;
            }

            var type = project.Type;
            // Only type codes "1", "4" and "5" show the 3D-point button. Any other code leaves the
            // flag at its default of false.
            if (new[] { "1", "4", "5" }.Contains(type))
            {
                Show3DPointBtn = true;
            }

            CanUploadNewModel = ModelManager.Instance.GetModelUpdateStatus(Fpid);
        }
        #endregion 构造方法

        /// <summary>
        /// Sends a GET request to the user zip download endpoint for the current Fpid and returns
        /// the string at obj.url. The catch rethrows the same exception, so callers receive
        /// network, parse and missing-field failures unchanged. A response without "obj" also ends
        /// in an exception here.
        /// </summary>
        private async Task<string> GetModelUrl()
        {
            try
            {
                var jObject =
                    JObject.Parse(await Http.GetAsync(Ter.DownUserZipFiles(Fpid)));
                var zipUrl = jObject.Value<JObject>("obj").Value<string>("url");
                return zipUrl;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        //分享
        private async void ShareExecute(object obj)
        {
            // Each of the three entries runs an existing share command, so tapping an item goes
            // through WXFriends, WXPYQ or QQFriends with Fpid already set.
            var bottomPopup = new BottomPopup(Strings["ModelShare"], new ObservableCollection<BottomModel>()
            {
                new BottomModel
                {
                    Name = Strings["WXFriends"],
                    ImageName = "Session",
                    Com = WXFriends
                },
                new BottomModel
                {
                    Name = Strings["WXPYQ"],
                    ImageName = "Timeline",
                    Com = WXPYQ
                },
                new BottomModel
                {
                    Name = "QQ",
                    ImageName = "QQ",
                    Com = QQFriends
                }
            });
            // The popup push is not awaited. The upload below therefore starts while the share
            // sheet is being shown, and it runs for the same Fpid and name that the share handlers
            // send.
            PopupNavigation.Instance.PushAsync(bottomPopup, true);

            await ModelManager.Instance.UploadNewModelFileAsync(Fpid, ProjectName);
        }

        /// <summary>
        /// Differs from WXFriendsExecute only in the extra constructor argument 1 passed to
        /// WXShareModel. GetIWXAPI is called before the service is fetched a second time for the
        /// share call.
        /// </summary>
        private async void WXPYQExecuteAsync(object obj)
        {
            try
            {
                DependencyService.Get<IWeChat>().GetIWXAPI();
                var WX = DependencyService.Get<IWeChat>();
                WXShareModel model = new WXShareModel(ShareCategory.ShareModel, 1)
                {
                    ModelId = Fpid,
                    ModelName = ProjectName,
                    modelUrl = HttpUtility.UrlEncode(await GetModelUrl(), System.Text.Encoding.UTF8),
                    ModelAuthor = User.Instance.NickName,
                    ModelImage = ModelCover,
                };

                WX.WXShare(model);
            }
            catch (Exception e)
            {
                // Only the exception message is logged, so a failed URL fetch or share ends
                // quietly for the user.
                Logger.Error(e.Message);
            }
            // Runs after the try/catch, so the share popup closes whether the share succeeded or
            // failed.
            PopupTools.ClosePopuo();
        
        }

        /// <summary>
        /// Uses the single-argument WXShareModel constructor. It otherwise builds the same model as
        /// the QQ and timeline handlers: Fpid, name, encoded download URL, current nickname and
        /// cover.
        /// </summary>
        private async void WXFriendsExecute(object obj)
        {
            try
            {
                DependencyService.Get<IWeChat>().GetIWXAPI();
                var WX = DependencyService.Get<IWeChat>();
                
                var model = new WXShareModel(ShareCategory.ShareModel)
                {
                    ModelId = Fpid,
                    ModelName = ProjectName,
                    modelUrl = HttpUtility.UrlEncode(await GetModelUrl(), System.Text.Encoding.UTF8),
                    ModelAuthor = User.Instance.NickName,
                    ModelImage = ModelCover,
                };
                WX.WXShare(model);
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
            }
            PopupTools.ClosePopuo();
        }

        //编辑模型（除切割外）
        private void EditorExecute(object obj)
        {
            // Toggles ModelIsVisible on each execution. Two taps in a row return it to its
            // original state.
            if (ModelIsVisible)
            {
                ModelIsVisible = false;
            }
            else
            {
                ModelIsVisible = true;
            }
        }

        private void OtherExecute(object obj)
        {
        }

        /// <summary>
        /// Passes the fixed way string "send" to the navigation overload below. The popup is closed
        /// right after the navigation push starts, because that push is not awaited.
        /// </summary>
        private void ExportSendExecute(object obj)
        {
            ExportModel("send");
            PopupTools.ClosePopuo();
        }

        /// <summary>
        /// Same flow as ExportSendExecute, but with the way string "local".
        /// </summary>
        private void ExportLocalExecute(object obj)
        {
            ExportModel("local");
            PopupTools.ClosePopuo();
        }


        /// <summary>
        /// This overload only navigates. It hands the way string, Fpid and project name to
        /// ExportModelPage and does not call the server, unlike the parameterless ExportModel.
        /// </summary>
        public void ExportModel(string Way)
        {
            
            Application.Current.MainPage.Navigation.PushAsync(new Views.ExportModelPage(Way, Fpid, ProjectName));
        }
        /// <summary>
        /// Shows a blocking activity indicator, makes sure the export info is cached, and then
        /// pushes ExportPopup with that info, TitleModel and ProjectType. A null result shows a
        /// toast instead. The finally block dismisses the indicator on every path, including when
        /// an exception is caught and logged.
        /// </summary>
        private async void ExportExecute(object obj)
        {
            var popup = ActivityIndicatorPopup.Show(false);
            try
            {
                if (_exportInfoCache == null)
                {
                    _exportInfoCache = await GetExportInfo();
                }

                if (_exportInfoCache != null)
                {
                    await PopupNavigation.Instance.PushAsync(new ExportPopup(_exportInfoCache, TitleModel, ProjectType));
                }
                else
                {
                    DependencyService.Get<IToast>().Show("服务器异常，请联系官方", true);
                }
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
            }
            finally
            {
                popup.Dismiss();
            }
        }

        private bool _iniCanExport;

        public bool IniCanExport
        {
            get { return _iniCanExport; }
            set
            {
                if (_iniCanExport != value)
                {
                    _iniCanExport = value;
                    OnPropertyChanged(nameof(IniCanExport));
                }
            }
        }

        private ExportInfo _iniExportInfo;

        public ExportInfo IniExportInfo
        {
            get { return _iniExportInfo; }
            set
            {
                if (!Equals(_iniExportInfo, value))
                {
                    _iniExportInfo = value;
                    OnPropertyChanged(nameof(IniExportInfo));
                }
            }
        }

        /// <summary>
        /// Awaits its calls one after another: export status through the service, then copy-code
        /// permission, and then the copy-code price, but only when copying is not already allowed.
        /// A non-200 "code" logs the raw response and returns null, and any exception also returns
        /// null. An empty price response still returns the info, with IosProductId and Price left
        /// at their default values.
        /// </summary>
        public async Task<ExportInfo> GetExportInfo()
        {
            var exportInfo = new ExportInfo();

            try
            {
                exportInfo.Fpid = Fpid;
                exportInfo.CanExportModel = await CanExportModelAsync(Fpid);
                exportInfo.CanCopyCode = await CanCopyCode();
                if (!exportInfo.CanCopyCode)
                {
                    var result = await Http.GetAsync(Modeling.GetCopyCodeInfo());
                    if (!string.IsNullOrEmpty(result))
                    {
                        var jObject = JObject.Parse(result);
                        if (jObject.Value<int>("code") != 200)
                        {
                            App.Logger.ErrorDetails(result);
                            return null;
                        }

                        var data = jObject.Value<JObject>("data");
                        // Reads the product id and price from the nested "data" object. A missing
                        // "data" object throws, and the catch below turns that into a null result.
                        exportInfo.IosProductId = data.Value<string>("product");
                        exportInfo.Price = data.Value<decimal>("price");
                    }
                }
            }
            catch (Exception )
            {
                return  null;
            }

            return exportInfo;
        }


    /// <summary>
    /// Reads "goodsList" from the goods response and scans every entry. The type picks which
    /// subject to match: 3 matches one subject, 4 and 6 share another, and 5 and 7 share a third.
    /// When several entries match, the last one wins. Any other type returns an empty Pay with
    /// default fields. A missing list or subject throws, and the catch turns that into a null
    /// result.
    /// </summary>
    private async Task<Pay> GetPay(int type)
    {
        try
        {
            var pay = new Pay();
            var jobjectResult = JObject.Parse(await Http.GetAsync(GoodsType.GetPay(5)))["goodsList"];
            // The foreach body is the switch statement alone, so "break" leaves the switch and not
            // the loop. Scanning continues to the last entry.
            foreach (JToken childList in (JArray)jobjectResult)
                switch (type)
                {
                    case 3:
                        if (childList.Value<string>("subject").Equals("器物单次导出"))
                        {
                            pay.ID = childList.Value<int>("goods_id");
                            pay.Price = childList.Value<float>("gp_price");
                            pay.Subject = "器物模型单次导出";
                        }

                        break;
                    case 4:
                    case 6:
                        if (childList.Value<string>("subject").Equals("人像单次导出"))
                        {
                            pay.ID = childList.Value<int>("goods_id");
                            pay.Price = childList.Value<float>("gp_price");
                            pay.Subject = "人像/人脸模型单次导出";
                        }

                        break;
                    case 5:
                    case 7:
                        if (childList.Value<string>("subject").Equals("场景单次导出"))
                        {
                            pay.ID = childList.Value<int>("goods_id");
                            pay.Price = childList.Value<float>("gp_price");
                            pay.Subject = "场景 / 场景主体模型单次导出";
                        }

                        break;
                }

            return pay;
        }
        catch (System.Exception e)
        {
            return null;
        }
    }


        /// <summary>
        /// Posts a JSON body holding fp_id and reads the boolean "message" field from the reply.
        /// Any network or parse failure returns false. GetExportInfo uses CanExportModelAsync
        /// instead of this method.
        /// </summary>
        public async Task<bool> CanExportModel()
        {
            try
            {
                var jContent = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "fp_id", this.Fpid }
                };

                var jsonResult = await Http.PostAsync(DradaTix.Utils.Api.ExportModel.PostCanExportModel(), JsonTools.GetStringContent(jContent));
                var result = JObject.Parse(jsonResult).Value<bool>("message");
                return result;
            }
            catch
            {

            }

            return false;
        }

        /// <summary>
        /// Resolves IExportModelService from the application's service provider on every call. That
        /// lookup sits outside the try, so a missing registration throws to the caller. Inside the
        /// try, a null result or a false Data value both give false, and service exceptions are
        /// logged with the fpId and also give false.
        /// </summary>
        public async Task<bool> CanExportModelAsync(string fpId, CancellationToken cancellationToken = default)
        {
            var service = App.Current.ServiceProvider.GetRequiredService<IExportModelService>();
            try
            {
                var result = await service.ExportModelStatusAsync(fpId, cancellationToken);
                return result != null && result.Data;
            }
            catch (Exception e)
            {
                App.Logger.Error(e, "获取模型是否能导出接口异常:fpId:{0}", fpId);
                return false;
            }
        }

        /// <summary>
        /// An empty response gives false. Otherwise the method returns the boolean "data" field,
        /// and any request or parse exception also falls through to false.
        /// </summary>
        public async Task<bool> CanCopyCode()
        {
            try
            {
                var res = await Http.GetAsync(Modeling.CanCopyCode(Fpid));
                if (string.IsNullOrEmpty(res))
                {
                    return false;
                }
                var result = JObject.Parse(res);
                return result.Value<bool>("data");
            }
            catch
            {

            }

            return false;
        }

        /// <summary>
        /// Posts fp_id to the export endpoint and ignores the reply. Any exception ends the call
        /// without a result or a log entry, so callers cannot tell success from failure.
        /// </summary>
        public async Task ExportModel()
        {
            try
            {
                var jContent = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "fp_id", this.Fpid }
                };

                await Http.PostAsync(DradaTix.Utils.Api.ExportModel.PostExportModel(), JsonTools.GetStringContent(jContent));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hides both the share and export panels and sets Show back to true, which returns the
        /// page to its default layout state.
        /// </summary>
        private void HideMenuExecute(object obj)
        {
            IsShareVisible = false;
            IsExportVisible = false;
            Show = true;
        }

        /// <summary>
        /// Redo
        /// </summary>
        /// <param name="obj"></param>
        private void RedoExecute(object obj)
        {
        }

        private void ChangeModeExecute(object obj)
        {
            // The command parameter is a string, because CommandParameter is an alias for
            // System.String. It is parsed case-sensitively as a GlModelView.Mode member name and
            // must match a defined name exactly. A null parameter makes Enum.Parse throw
            // ArgumentNullException, and an unknown name throws ArgumentException, in which case
            // Mode keeps its old value.
            GlModelView.Mode newMode = (GlModelView.Mode)Enum.Parse(typeof(GlModelView.Mode), obj as CommandParameter);
            Mode = newMode;
        }

        /// <summary>
        /// Backing fields for num and ModelCover. They sit at the end of the class, but the
        /// properties near the top read and write them.
        /// </summary>
        private int _num;
        private string _modelCover;
    }
}

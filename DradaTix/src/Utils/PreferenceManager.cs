/*
 * Exposes the app's settings as static properties that read and write a key-value store on every
 * access, with no in-memory copy in between. Each key is the property's own name via nameof, so
 * renaming a property changes its key and leaves the old stored value unreachable. Most values go
 * to Xamarin.Essentials Preferences, which return the given default when the key is absent.
 * Password and LoginPass go to SecureStorage instead, and their getters return a value only once
 * LoginName holds non-whitespace text, so LoginName has to be stored first.
 */
using DradaTix.Data;
using System;
using Xamarin.Essentials;

namespace DradaTix.Utils
{
    /// <summary>
    /// Every member is static and the store holds all values, so separate instances share the same
    /// settings and none of them carries state of its own.
    /// </summary>
    public class PreferenceManager
    {
        /// <summary>
        /// 登录名
        /// </summary>
        public static string LoginName
        {
            // Returns an empty string when nothing is stored. The Password and LoginPass getters
            // read this value to decide whether to read SecureStorage at all.
            get => Preferences.Get(nameof(LoginName), string.Empty);
            set => Preferences.Set(nameof(LoginName), value);
        }

        /// <summary>
        /// 登录密码 (kept in SecureStorage, not in the plain preferences)
        /// </summary>
        public static string Password
        {
            // Reads SecureStorage only when LoginName is non-empty and not whitespace, and
            // otherwise returns an empty string even if a password is stored. The getter blocks on
            // .Result until the read finishes, so any error arrives wrapped in an
            // AggregateException. A null result, meaning no stored entry, becomes an empty string.
            get => !string.IsNullOrWhiteSpace(LoginName) ? SecureStorage.GetAsync(nameof(Password)).Result ?? string.Empty : string.Empty;
            // Waits for the write to finish, so a later get sees the new value. The setter does
            // not check LoginName. For example, with LoginName empty, setting "abc" stores it, but
            // the getter returns "" until LoginName is set.
            set => SecureStorage.SetAsync(nameof(Password), value).Wait();
        }

        /// <summary>
        /// 微信登录的唯一标志
        /// </summary>
        public static string Unionid
        {
            get => Preferences.Get(nameof(Unionid), string.Empty);
            set => Preferences.Set(nameof(Unionid), value);
        }

        /// <summary>
        /// 登录后记住登录信息
        /// </summary>
        public static string LoginPass
        {
            // Uses the same LoginName gate and blocking read as Password, but under its own key,
            // so the two values are stored and cleared independently.
            get => !string.IsNullOrWhiteSpace(LoginName) ? SecureStorage.GetAsync(nameof(LoginPass)).Result ?? string.Empty : string.Empty;
            set => SecureStorage.SetAsync(nameof(LoginPass), value).Wait();
        }


        /// <summary>
        /// 忽略该版本
        /// </summary>
        public static string IgnoredVersion
        {
            // With no stored value, the getter returns the running app's version from
            // VersionTracking. Until a value is written, it therefore always equals the current
            // version.
            get => Preferences.Get(nameof(IgnoredVersion), VersionTracking.CurrentVersion);
            set => Preferences.Set(nameof(IgnoredVersion), value);
        }

        /// <summary>
        /// 默认卡片
        /// </summary>
        public static int DefaultCard
        {
            // Returns 0 when the card index has never been stored.
            get => Preferences.Get(nameof(DefaultCard), 0);
            set => Preferences.Set(nameof(DefaultCard), value);
        }

        /// <summary>
        /// 物体-新建作品不再提醒
        /// </summary>
        public static bool ObjectNoRemind
        {
            // The NoRemind flags default to false, so they read false until the code explicitly
            // stores true.
            get => Preferences.Get(nameof(ObjectNoRemind), false);
            set => Preferences.Set(nameof(ObjectNoRemind), value);
        }

        /// <summary>
        /// 面部-新建作品不再提醒
        /// </summary>
        public static bool FaceNoRemind
        {
            get => Preferences.Get(nameof(FaceNoRemind), false);
            set => Preferences.Set(nameof(FaceNoRemind), value);
        }

        /// <summary>
        /// 场景-新建作品不再提醒
        /// </summary>
        public static bool SceneNoRemind
        {
            get => Preferences.Get(nameof(SceneNoRemind), false);
            set => Preferences.Set(nameof(SceneNoRemind), value);
        }

        /// <summary>
        /// 人像-新建作品不再提醒
        /// </summary>
        public static bool PortraitNoRemind
        {
            get => Preferences.Get(nameof(PortraitNoRemind), false);
            set => Preferences.Set(nameof(PortraitNoRemind), value);
        }

        /// <summary>
        /// 全能-新建作品不再提醒
        /// </summary>
        public static bool MainNoRemind
        {
            get => Preferences.Get(nameof(MainNoRemind), false);
            set => Preferences.Set(nameof(MainNoRemind), value);
        }

        /// <summary>
        /// 同意隐私权限
        /// </summary>
        public static bool AgreePrivacy
        {
            get => Preferences.Get(nameof(AgreePrivacy), false);
            set => Preferences.Set(nameof(AgreePrivacy), value);
        }

        /// <summary>
        /// 建模方式
        /// </summary>
        public static int ModelApproach
        {
            // Returns 3 when no approach has been stored.
            get => Preferences.Get(nameof(ModelApproach), 3);
            set => Preferences.Set(nameof(ModelApproach), value);
        }


        /// <summary>
        /// 物体-新建作品不再提醒
        /// </summary>
        public static bool HomeObjectNoRemind
        {
            // The Home-prefixed flags have their own keys. HomeObjectNoRemind and ObjectNoRemind
            // are stored separately, and setting one does not affect the other.
            get => Preferences.Get(nameof(HomeObjectNoRemind), false);
            set => Preferences.Set(nameof(HomeObjectNoRemind), value);
        }

        /// <summary>
        /// 脚部-新建作品不再提醒
        /// </summary>
        public static bool HomeFeetNoRemind
        {
            get => Preferences.Get(nameof(HomeFeetNoRemind), false);
            set => Preferences.Set(nameof(HomeFeetNoRemind), value);
        }

        /// <summary>
        /// 面部-新建作品不再提醒
        /// </summary>
        public static bool HomeFaceNoRemind
        {
            get => Preferences.Get(nameof(HomeFaceNoRemind), false);
            set => Preferences.Set(nameof(HomeFaceNoRemind), value);
        }

        /// <summary>
        /// 场景-新建作品不再提醒
        /// </summary>
        public static bool HomeSceneNoRemind
        {
            get => Preferences.Get(nameof(HomeSceneNoRemind), false);
            set => Preferences.Set(nameof(HomeSceneNoRemind), value);
        }

        /// <summary>
        /// 人像-新建作品不再提醒
        /// </summary>
        public static bool HomePortraitNoRemind
        {
            get => Preferences.Get(nameof(HomePortraitNoRemind), false);
            set => Preferences.Set(nameof(HomePortraitNoRemind), value);
        }

        /// <summary>
        /// 全能-新建作品不再提醒
        /// </summary>
        public static bool HomeMainNoRemind
        {
            get => Preferences.Get(nameof(HomeMainNoRemind), false);
            set => Preferences.Set(nameof(HomeMainNoRemind), value);
        }


        /// <summary>
        /// The constructor does no work, since all settings are reached through the static
        /// properties.
        /// </summary>
        public PreferenceManager()
        {

        }
        /// <summary>WebSocket连接唯一值</summary>
        public static string Guid
        {
            // Inside this class the simple name Guid resolves to this property, not System.Guid,
            // so the System type has to be written fully qualified here.
            get => Preferences.Get(nameof(Guid), string.Empty);
            set => Preferences.Set(nameof(Guid), value);
        }
        public static int CheckServer
        {

            // Returns 0 when nothing has been stored under this key.
            get => Preferences.Get(nameof(CheckServer), 0);
            set => Preferences.Set(nameof(CheckServer), value);
        }


        /// <summary>
        /// 是否启用Export,转mp4、h.26、VAN
        /// </summary>
        public static bool ShowExport
        {
            // Defaults to true, so the export option reads as enabled until the code stores false.
            get => Preferences.Get(nameof(ShowExport), true);
            set => Preferences.Set(nameof(ShowExport), value);
        }

        /// <summary>
        /// 邀请显示文本
        /// </summary>
        public static string InviteText
        {
            // The text and colour defaults are plain strings returned as-is when the key is
            // absent. The colour is kept as a name string, not a typed colour.
            get => Preferences.Get(nameof(InviteText), "·");
            set => Preferences.Set(nameof(InviteText), value);
        }

        /// <summary>
        /// 邀请显示颜色
        /// </summary>
        public static string InviteColor
        {
            get => Preferences.Get(nameof(InviteColor), "Red");
            set => Preferences.Set(nameof(InviteColor), value);
        }

        /// <summary>
        /// 任务显示文本
        /// </summary>
        public static string TasksText
        {
            get => Preferences.Get(nameof(TasksText), "·");
            set => Preferences.Set(nameof(TasksText), value);
        }

        /// <summary>
        /// 任务显示颜色
        /// </summary>
        public static string TasksColor
        {
            get => Preferences.Get(nameof(TasksColor), "Red");
            set => Preferences.Set(nameof(TasksColor), value);
        }



        /// <summary>
        /// 任务是否看过
        /// </summary>
        public static bool IsTaskSee
        {
            // Reads false until the code stores true.
            get => Preferences.Get(nameof(IsTaskSee), false);
            set => Preferences.Set(nameof(IsTaskSee), value);
        }

        /// <summary>
        /// 第一次进入重建
        /// </summary>
        public static bool FirstProject
        {
            // The First flags default to true, so a fresh install, or cleared preferences, reads
            // as a first visit until the code stores false.
            get => Preferences.Get(nameof(FirstProject), true);
            set => Preferences.Set(nameof(FirstProject), value);
        }

        /// <summary>
        /// 第一次进入扫描
        /// </summary>
        public static bool FirstProgram
        {
            get => Preferences.Get(nameof(FirstProgram), true);
            set => Preferences.Set(nameof(FirstProgram), value);
        }

        /// <summary>
        /// 启动广告是否重播
        /// </summary>
        public static bool AdIsRember
        {
            // Defaults to true until the code explicitly stores false.
            get => Preferences.Get(nameof(AdIsRember), true);
            set => Preferences.Set(nameof(AdIsRember), value);
        }

        /// <summary>
        /// 当前加入编辑的作品Id
        /// 连续性作品的传递
        /// </summary>
        public static string JoinEditPageModelIds
        {
            // The ids are kept as a single string with an empty default, so callers have to split
            // or join multiple ids themselves.
            get => Preferences.Get(nameof(JoinEditPageModelIds), "");
            set => Preferences.Set(nameof(JoinEditPageModelIds), value);
        }

        /// <summary>
        /// 是否已好评
        /// </summary>
        public static bool HasScore
        {
            // Reads false until the code stores true.
            get => Preferences.Get(nameof(HasScore), false);
            set => Preferences.Set(nameof(HasScore), value);
        }
        /// <summary>
        /// 弹出好评弹窗的最后一次时间.
        /// </summary>
        public static DateTime PopScoreModalLastTime
        {
            // The default DateTime.UtcNow is evaluated on each get. While nothing is stored, every
            // read returns the current moment, so the time elapsed since this value comes out near
            // zero. For example, at 10:00 UTC with no stored value, the getter returns 10:00 and
            // the gap is 0.
            get => Preferences.Get(nameof(PopScoreModalLastTime), DateTime.UtcNow);
            set => Preferences.Set(nameof(PopScoreModalLastTime), value);
        }

        /// <summary>
        /// 物体 第一次 加入作品
        /// </summary>
        public static bool FirstJoinObject
        {
            // Each FirstJoin flag has its own key and defaults to true, so each category is
            // tracked separately.
            get => Preferences.Get(nameof(FirstJoinObject), true);
            set => Preferences.Set(nameof(FirstJoinObject), value);
        }

        /// <summary>
        /// 面部 第一次 加入作品
        /// </summary>
        public static bool FirstJoinFace
        {
            get => Preferences.Get(nameof(FirstJoinFace), true);
            set => Preferences.Set(nameof(FirstJoinFace), value);
        }

        /// <summary>
        /// 场景 第一次 加入作品
        /// </summary>
        public static bool FirstJoinScene
        {
            get => Preferences.Get(nameof(FirstJoinScene), true);
            set => Preferences.Set(nameof(FirstJoinScene), value);
        }

        /// <summary>
        /// 人像 第一次 加入作品
        /// </summary>
        public static bool FirstJoinPortrait
        {
            get => Preferences.Get(nameof(FirstJoinPortrait), true);
            set => Preferences.Set(nameof(FirstJoinPortrait), value);
        }
        /// <summary>
        /// 全能 第一次 加入作品
        /// </summary>
        public static bool FirstJoinMain
        {
            get => Preferences.Get(nameof(FirstJoinMain), true);
            set => Preferences.Set(nameof(FirstJoinMain), value);
        }

        /// <summary>
        /// 全能 第一次加入作品
        /// </summary>
        public static bool FirstJoinAllObject
        {
            // Its summary matches FirstJoinMain, but it is a separate key. Clearing one leaves the
            // other at true.
            get => Preferences.Get(nameof(FirstJoinAllObject), true);
            set => Preferences.Set(nameof(FirstJoinAllObject), value);
        }

        /// <summary>
        /// 脚部 第一次 加入作品
        /// </summary>
        public static bool FirstJoinFeet
        {
            get => Preferences.Get(nameof(FirstJoinFeet), true);
            set => Preferences.Set(nameof(FirstJoinFeet), value);
        }

        /// <summary>
        /// 蓝牙提示是否提醒
        /// </summary>
        public static bool BluScanIsRember
        {
            // Defaults to true until the code stores false.
            get => Preferences.Get(nameof(BluScanIsRember), true);
            set => Preferences.Set(nameof(BluScanIsRember), value);
        }

        /// <summary>
        /// 建模全更新状态
        /// </summary>
        public static string ModelUpdateStatus
        {
            // Returns an empty string when no status has been stored.
            get => Preferences.Get(nameof(ModelUpdateStatus), string.Empty);
            set => Preferences.Set(nameof(ModelUpdateStatus), value);
        }

    }
}

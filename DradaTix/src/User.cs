/*
 * Keeps the signed-in account's identity, membership and token in a named Xamarin.Essentials
 * preference store, so each getter reads the stored value on every access and each setter writes
 * only when the value differs. Plain in-memory properties alongside them hold quotas, counters,
 * localized display text and the project list for one shared User reached through Instance.
 * Changing Token, through its setter or through Logout, raises TokenChanged with the old and new
 * values via a WeakEventManager. Logout clears the stored values, resets the display text and
 * projects, and raises TokenChanged last, once, only when a non-null token was stored.
 */
using I18NPortable;
using Newtonsoft.Json;
using PropertyChanged;
using DradaTix.Models;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DradaTix
{
    /// <summary>
    /// The persisted properties all read from Preferences, compare, and write only on change, while
    /// the auto-properties live in memory only and start from the defaults given here.
    /// </summary>
    public class User : INotifyPropertyChanged
    {
        static User instance;
        /// <summary>
        /// Names the preference store shared by the persisted properties; each key is the
        /// property's own name from nameof, so renaming a property changes its key and leaves any
        /// earlier stored value unread.
        /// </summary>
        const string SharedName = "User";

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Holds TokenChanged subscribers through Xamarin.Forms' WeakEventManager, which references
        /// subscriber targets weakly, so subscribing does not by itself keep a subscriber alive.
        /// </summary>
        readonly WeakEventManager weakEventManager = new WeakEventManager();
        public event EventHandler<TokenChangedEventArgs> TokenChanged
        {
            add
            {
                lock (this)
                {
                    // Removing before adding means a handler subscribed twice is registered once
                    // and runs once per change; the lock keeps this remove-add pair from
                    // interleaving with another add or remove.
                    weakEventManager.RemoveEventHandler(value);
                    weakEventManager.AddEventHandler(value);
                }
            }
            remove
            {
                lock (this)
                {
                    weakEventManager.RemoveEventHandler(value);
                }
            }
        }

        public string Id
        {
            get => Preferences.Get(nameof(Id), null, SharedName);
            set
            {
                // Comparing with the stored value skips redundant writes; assigning null when no
                // Id is stored reads null and returns early.
                if (string.Equals(Id, value, StringComparison.Ordinal))
                {
                    return;
                }

                Preferences.Set(nameof(Id), value, SharedName);
            }
        }
        public string NickName
        {
            get => Preferences.Get(nameof(NickName), null, SharedName);
            set
            {
                if (string.Equals(NickName, value, StringComparison.Ordinal))
                {
                    return;
                }

                Preferences.Set(nameof(NickName), value, SharedName);
            }
        }
        public string Icon
        {
            // Reads "DefaultAvatar" when no key exists, and the setter compares against that too:
            // assigning "DefaultAvatar" with nothing stored returns before writing.
            get => Preferences.Get(nameof(Icon), "DefaultAvatar", SharedName);
            set
            {
                if (string.Equals(Icon, value, StringComparison.Ordinal))
                {
                    return;
                }

                Preferences.Set(nameof(Icon), value, SharedName);
            }
        }
        public MemberType MemberType
        {
            // Stored as an int and cast back, so with no stored key the default 0 becomes whatever
            // MemberType value 0 is.
            get => (MemberType)Preferences.Get(nameof(MemberType), 0, SharedName);
            set
            {
                if (MemberType == value)
                {
                    return;
                }

                Preferences.Set(nameof(MemberType), (int)value, SharedName);
            }
        }
        public DateTime VipDate
        {
            // An unset date reads as DateTime.MinValue, the same value Logout assigns.
            get => Preferences.Get(nameof(VipDate), DateTime.MinValue, SharedName);
            set
            {
                if (DateTime.Equals(VipDate, value))
                {
                    return;
                }

                Preferences.Set(nameof(VipDate), value, SharedName);
            }
        }
        public string ExperienceVip
        {
            get => Preferences.Get(nameof(ExperienceVip), null, SharedName);
            set
            {
                if (string.Equals(ExperienceVip, value, StringComparison.Ordinal))
                {
                    return;
                }

                Preferences.Set(nameof(ExperienceVip), value, SharedName);
            }
        }

        public string Token
        {
            get => Preferences.Get(nameof(Token), null, SharedName);
            set
            {
                if (string.Equals(Token, value, StringComparison.Ordinal))
                {
                    return;
                }

                // The previous token is captured before the write so handlers get both values, and
                // the event fires after Preferences.Set, so a handler reading Token sees the new
                // one. Example: changing "a" to "b" raises old "a", new "b"; assigning "b" again
                // stops at the equality check and raises nothing.
                var old = Token;
                Preferences.Set(nameof(Token), value, SharedName);
                weakEventManager.HandleEvent(this, new TokenChangedEventArgs(old, value), nameof(TokenChanged));
            }
        }
        public long UsedSpace { get; set; }
        public long TotalSpace { get; set; }
        public float Integral { get; set; }
        public long TotalIntegral { get; set; } = 100;
        public long InviteNum { get; set; }
        public long TotalInviteNum { get; set; } = 20;
        /// <summary>
        /// Each label is the translated key, then " 0 ", then the translated "Num": if
        /// "ObjectExport" translates to X and "Num" to Y, the text is "X 0 Y". Logout rebuilds most
        /// of these the same way.
        /// </summary>
        public string ObjectExportNum { get; set; } = "ObjectExport".Translate() + " 0 " + "Num".Translate();
        public string ObjectExportNumqipao { get; set; } = "ObjectExport".Translate() + " 0 " + "Num".Translate();
        public string SceneExportExportNum { get; set; } = "SceneExport".Translate() + " 0 " + "Num".Translate();
        public string FaceExportNum { get; set; } = "FaceExport".Translate() + " 0 " + "Num".Translate();
        public string MainExportNum { get; set; } = "MainExport".Translate() + " 0 " + "Num".Translate();
        public string PortraitExportNum { get; set; } = "PortraitExport".Translate() + " 0 " + "Num".Translate();
        public string GeneralExportNum { get; set; } = "GeneralExport".Translate() + " 0 " + "Num".Translate();

        public int ObjectExportNumber { get; set; }
        public int FaceExportNumber { get; set; }
        public int SceneExportExportNumber { get; set; }
        public int PortraitExportNumber { get; set; }
        public int MainExportNumber { get; set; }

        public string OpenVipDescribe { get; set; } = "OpenVipDescribe1".Translate();


        public string ExportNums { get; set; } = "ExportsNum".Translate();

        public string PackageDetails { get; set; } = "PackageDetails".Translate();

        public int ProjectNum { get; set; }

        public bool BindWx { get; set; }
        public ObservableCollection<Project> Projects { get; set; } = new ObservableCollection<Project>();
        /// <summary>
        /// Starts true, while the flags below start false.
        /// </summary>
        public bool ModelIsLoding = true;
        public bool IsCreateProjecting;
        public bool IsRegistering;
        public bool AliPayTorF;
        public bool WxPayTorF;
        static public void Logout()
        {
            var user = Instance;
            // Read before anything is reset so the single event at the end can report the previous
            // token.
            var token = user.Token;
            user.Id = null;
            user.NickName = null;
            user.Icon = null;
            user.MemberType = MemberType.None;
            user.VipDate = DateTime.MinValue;
            user.ExperienceVip = null;
            // The token is cleared in Preferences directly so that TokenChanged is raised once,
            // at the end, after the export counters, description and project list are reset.
            Preferences.Set(nameof(Token), null, SharedName);

            user.ObjectExportNum = "ObjectExport".Translate() + " 0 " + "Num".Translate();
            user.SceneExportExportNum = "SceneExport".Translate() + " 0 " + "Num".Translate();
            user.FaceExportNum = "FaceExport".Translate() + " 0 " + "Num".Translate();
            user.MainExportNum = "MainExport".Translate() + " 0 " + "Num".Translate();
            user.PortraitExportNum = "PortraitExport".Translate() + " 0 " + "Num".Translate();
            user.GeneralExportNum = "GeneralExport".Translate() + " 0 " + "Num".Translate();
            user.OpenVipDescribe = "OpenVipDescribe1".Translate();
            // Clear empties the existing collection instead of replacing it, so CollectionChanged
            // reaches whoever already holds this instance.
            user.Projects.Clear();
            // Fires the single TokenChanged from the token captured at the start to null, and only
            // when a token was stored.
            if (token != null)
            {
                user.weakEventManager.HandleEvent(user, new TokenChangedEventArgs(token, null), nameof(TokenChanged));
            }
        }

        /// <summary>
        /// Static fields initialize in textual order, so instance is still null here and one User
        /// is created during type initialization; later reads of Instance return that object
        /// without evaluating this expression again.
        /// </summary>
        static public User Instance = instance ?? (instance = new User());
    }

    /// <summary>
    /// Carries the token before and after a change; Logout passes null as the new value.
    /// </summary>
    public class TokenChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the token value before the change.
        /// </summary>
        public string OldValue { get; private set; }

        /// <summary>
        /// Gets the token value after the change.
        /// </summary>
        public string NewValue { get; private set; }

        /// <summary>
        /// Initializes a new instance of the TokenChangedEventArgs class.
        /// </summary>
        /// <param name="oldValue">Token value before the change.</param>
        /// <param name="newValue">Token value after the change.</param>
        public TokenChangedEventArgs(string oldValue, string newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}

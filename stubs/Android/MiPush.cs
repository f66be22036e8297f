// Stand-in for the Xiaomi push SDK binding (Com.Xiaomi.Mipush.Sdk), which NuGet does not serve here: the receiver
// base, the two message kinds and the client calls that DradaTix.Droid's MessageReceiver uses. There is no push service here:
// messages are plain objects the host fills in and hands to a receiver, and MiPushClient records in this process the
// topics and aliases it is asked for, so they can be read back.
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Com.Xiaomi.Mipush.Sdk
{
    public class PushMessageReceiver : BroadcastReceiver
    {
        public virtual void OnReceivePassThroughMessage(Context context, MiPushMessage message)
        {
        }

        public virtual void OnNotificationMessageClicked(Context context, MiPushMessage message)
        {
        }

        public virtual void OnNotificationMessageArrived(Context context, MiPushMessage message)
        {
        }

        public virtual void OnCommandResult(Context context, MiPushCommandMessage message)
        {
        }

        public virtual void OnReceiveRegisterResult(Context context, MiPushCommandMessage message)
        {
        }
    }

    public class MiPushMessage : Java.Lang.Object
    {
        public IDictionary<string, string> Extra { get; set; } = new Dictionary<string, string>();

        public override string ToString() => "MiPushMessage{extra=" + string.Join(", ", Extra ?? new Dictionary<string, string>()) + "}";
    }

    public class MiPushCommandMessage : Java.Lang.Object
    {
        public string Command { get; set; }
        public IList<string> CommandArguments { get; set; } = new List<string>();
        public long ResultCode { get; set; }

        public override string ToString() =>
            "MiPushCommandMessage{command=" + Command + ", resultCode=" + ResultCode + ", commandArguments=" + string.Join(", ", CommandArguments ?? new List<string>()) + "}";
    }

    public static class MiPushClient
    {
        static readonly List<string> topics = new List<string>();
        static readonly List<string> aliases = new List<string>();

        public static void Subscribe(Context context, string topic, string category) => Add(topics, topic);

        public static void SetAlias(Context context, string alias, string category) => Add(aliases, alias);

        public static void UnsetAlias(Context context, string alias, string category)
        {
            lock (aliases)
                aliases.Remove(alias);
        }

        public static IList<string> GetAllAlias(Context context) => Copy(aliases);

        public static IList<string> GetAllTopic(Context context) => Copy(topics);

        static void Add(List<string> list, string value)
        {
            lock (list)
                if (!list.Contains(value))
                    list.Add(value);
        }

        static IList<string> Copy(List<string> list)
        {
            lock (list)
                return list.ToList();
        }
    }
}

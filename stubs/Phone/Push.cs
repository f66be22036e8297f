// Stand-in for the Xiaomi push service on the phone, which hosts the Android head's push receiver (DradaTix.Droid's
// MessageReceiver): once a user is logged in it delivers the registration result (so the receiver subscribes its
// topic and sets its alias), and `push FP_ID success|fail` delivers a notification on channel pre213, as the
// service would, on the main thread.
using Com.Xiaomi.Mipush.Sdk;
using DradaTix;
using DradaTix.Droid;
using Xamarin.Forms;

namespace PhoneHost
{
    sealed class Push
    {
        readonly Phone phone;
        readonly MessageReceiver receiver = new MessageReceiver();
        bool registered;

        Push(Phone phone) => this.phone = phone;

        public static void Attach(Phone phone)
        {
            var push = new Push(phone);
            User.Instance.TokenChanged += push.OnTokenChanged;
            phone.OnMain(push.Register);
            phone.AddCommand("push", "push FP_ID success|fail", push.Notify);
        }

        void OnTokenChanged(object sender, TokenChangedEventArgs e)
        {
            if (Phone.Current == phone)
                Device.BeginInvokeOnMainThread(Register);
        }

        // The service answers the app's registration once per start, when there is a user to register.
        void Register()
        {
            if (registered || string.IsNullOrWhiteSpace(User.Instance.Token))
                return;
            registered = true;
            receiver.OnReceiveRegisterResult(Xamarin.Essentials.Platform.AppContext, new MiPushCommandMessage { Command = "register", ResultCode = 0 });
        }

        string Notify(string[] words)
        {
            if (words.Length != 2 || words[1] != "success" && words[1] != "fail")
                return "push FP_ID success|fail";
            var message = new MiPushMessage();
            message.Extra["channel_id"] = "pre213";
            message.Extra["fp_id"] = words[0];
            message.Extra["status"] = words[1];
            receiver.OnNotificationMessageArrived(Xamarin.Essentials.Platform.AppContext, message);
            Phone.Notify($"[push] {words[0]} {words[1]}");
            return null;
        }
    }
}

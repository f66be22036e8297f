/*
 * Receives Xiaomi push callbacks and turns them into logs, project status changes and push
 * registration bookkeeping. Arrived notifications on one channel carry a project fingerprint and a
 * status, which are matched against the current user's projects to mark them downloadable or
 * failed. Once registration succeeds, the receiver subscribes the device to a topic named after
 * the user's member type and makes the user id its alias. It repeats both steps whenever the
 * user's token changes. Command results for alias setting and registration are only logged.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Com.Xiaomi.Mipush.Sdk;
using Java.Lang;
using DradaTix;
using DradaTix.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using static DradaTix.User;

namespace DradaTix.Droid
{

    [Android.Content.BroadcastReceiver(Exported = true, Name = "com.syrerex.dradatix.MessageReceiver")]
    [IntentFilter(new string[] { "com.xiaomi.mipush.RECEIVE_MESSAGE", "com.xiaomi.mipush.MESSAGE_ARRIVED", "com.xiaomi.mipush.ERROR" })]
    public class MessageReceiver : PushMessageReceiver
    {
        

        public override void OnReceivePassThroughMessage(Context context, MiPushMessage message)
        {
            App.Logger.Info($"收到透传通知：{message}");

        }

        public override void OnNotificationMessageClicked(Context context, MiPushMessage message)
        {

            App.Logger.Info($"用户点击通知：{message}");

        }

        public override void OnNotificationMessageArrived(Context context, MiPushMessage message)
        {
            App.Logger.Info($"收到通知：{message}");
            // Only notifications on this channel are treated as project status updates; all others
            // are just logged.
            if (message.Extra["channel_id"] == "pre213")
            {
                var id = message.Extra["fp_id"];
                var status = message.Extra["status"];
                // The fp_id extra is compared with each project's FpMD5, and only the first match
                // is updated; no match means nothing changes.
                var project = User.Instance.Projects.FirstOrDefault(p => p.FpMD5 == id);
                if (project != null)
                {
                    // Any status other than "success" or "fail" leaves the matched project as it
                    // was.
                    if (status == "success")
                    {
                        project.CanDownload = true;
                        project.Status = ProjectStatus.success;
                    } else if(status == "fail")
                    {
                        project.CanDownload = false;
                        project.Status = ProjectStatus.failed;
                    }
                   
                }
            }
        } 

        public override void OnCommandResult(Context context, MiPushCommandMessage message)
        {

            string command = message.Command;
            IList<string> arguments = message.CommandArguments;

            string cmdArg1 = ((arguments != null && arguments.Count > 0) ? arguments[0] : null);
            string cmdArg2 = ((arguments != null && arguments.Count > 1) ? arguments[1] : null);
           
           

            if ("set-alias".Equals(command))
            {
                // A ResultCode of zero means the command succeeded; any other code is logged as an
                // error, followed by the whole message a second time.
                if (message.ResultCode == 0)
                {
                    App.Logger.Info($"推送别名设置成功：{message}");
                }
                else
                {
                    App.Logger.Error($"推送别名设置失败：{message}");
                    App.Logger.Error(message);
                }
            }
            else if ("register".Equals(command))
            {
                if (message.ResultCode == 0)
                {
                    App.Logger.Info($"推送服务注册成功：{message}");
                }
                else
                {
                    App.Logger.Error($"推送服务注册失败：{message}");
                    App.Logger.Error(message);
                }
            } 
        }

        public override void OnReceiveRegisterResult(Context context, MiPushCommandMessage message)
        {
            string command = message.Command;
            IList<string> arguments = message.CommandArguments;
           

            string cmdArg1 = ((arguments != null && arguments.Count > 0) ? arguments[0] : null);
            string cmdArg2 = ((arguments != null && arguments.Count > 1) ? arguments[1] : null);
           

            if ("register".Equals(command))
            {
                if (message.ResultCode == 0)
                {
                     // An empty or whitespace member type skips both the topic subscription and
                     // the alias, but the token handler below is still attached.
                     var type = User.Instance.MemberType.ToString();
                    var id = User.Instance.Id;
                    if (!string.IsNullOrWhiteSpace(type))
                    {
                        Subscribe(type);
                        SetAlias(id);
                    }
                    // The handler is added on each successful register result, so later token
                    // changes redo the subscription and alias for the current user.
                    User.Instance.TokenChanged += OnUserChanged;
                }
            }
        }

        // Runs on TokenChanged and applies the current member type and id, so the push topic and
        // alias follow whichever user now holds the token.
        private void OnUserChanged(object sender, System.EventArgs args)
        {
            Subscribe(User.Instance.MemberType.ToString());
            SetAlias(User.Instance.Id);
        }

        public void Subscribe(string topic)
        {
            // Blank topics are skipped rather than sent to MiPush.
            if (!string.IsNullOrWhiteSpace(topic))
            {
                MiPushClient.Subscribe(Xamarin.Essentials.Platform.AppContext, topic, null);
            }
        }

        public void SetAlias(string alias)
        {
            IList<string> aliasList = MiPushClient.GetAllAlias(Xamarin.Essentials.Platform.AppContext);
            // Every existing alias that differs from the new one is unset first. For example, with
            // aliases "a" and "b" and a new alias "b", only "a" is unset and "b" is then set
            // again.
            foreach(var oalias in aliasList)
            {
                if (oalias != alias)
                {
                    MiPushClient.UnsetAlias(Xamarin.Essentials.Platform.AppContext, oalias, null);
                }
            }
            // A blank alias still clears every other alias above but sets none, leaving the device
            // with no alias.
            if (!string.IsNullOrWhiteSpace(alias))
            {
                MiPushClient.SetAlias(Xamarin.Essentials.Platform.AppContext, alias, null);
            }
        }
    }
}

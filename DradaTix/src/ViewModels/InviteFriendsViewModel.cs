/*
 * Backs the invite-friends page. The constructor starts three unawaited server calls: one fills
 * the invited-friend list and count, one fetches the user's own share code, and one asks whether
 * an inviter's code may still be entered. Commands then let the user open a share menu whose
 * entries send ShareCode through WeChat, QQ or the clipboard, submit an inviter's code, and open
 * the withdraw page. IsBusy is shared between the eligibility check and Send, so a submit made
 * while the check is still running is ignored. Replies are JSON objects with a "code" field, where
 * 200 means success, and data under "obj".
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Utils;
using static DradaTix.Utils.Api;
using DradaTix.Views;
using DradaTix.Views.Popups;
using System;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    /// <summary>
    /// 邀请好友模型
    /// </summary>
    public class InviteFriendsViewModel : BaseViewModel
    {
        #region 构造方法

        public InviteFriendsViewModel()
        {
            Title = "邀请好友赠送厚礼";

            _toast = DependencyService.Get<IToast>();

            // These calls are not awaited, so they run side by side and the constructor returns
            // before any data arrives; exceptions from GetShareCode stay inside its returned Task.
            FindAllInvitationUser();
            GetShareCode();
            CheckCanInputShareCode();

            WithdrawCommand = new Command(Withdraw);

            this.Share = new Command(ShareExecute);

            this.WXFriends = new Command(WXFriendsExecute);

            this.WXPYQ = new Command(WXPYQExecute);

            this.QQ = new Command(QQExecute);

            this.Copy = new Command(CopyExecute);

            SendCommand = new Command(Send);

            // On iOS the stack gets a 40-unit bottom margin, elsewhere none; left, top and right
            // are 20, 40 and 20 on both.
            if (Device.RuntimePlatform == Device.iOS)
            {
                StackMaring = new Thickness(20, 40, 20, 40);
            }
            else
            {
                StackMaring = new Thickness(20, 40, 20, 0);
            }
        }

        private async void Send(object obj)
        {
            // Drops a second tap while a submit or the eligibility check is in flight.
            if (IsBusy)
            {
                return;
            }

            // Length is checked before trimming, so surrounding spaces count toward the six
            // characters.
            if (ShareCodeInput == null || ShareCodeInput.Length < 6)
            {
                _toast.Show("邀请码格式不正确！");
                return;
            }

            IsBusy = true;
            try
            {
                // Posts {"code": trimmed input} as UTF-8 JSON; a null result is treated as an
                // unreachable server.
                var content = new StringContent(JsonConvert.SerializeObject(new { code = ShareCodeInput.Trim() }), Encoding.UTF8, "application/json");
                var result = await Http.PostAsync(AccountSecurity.VerifyShareCode(), content);
                if (result == null)
                {
                    _toast.Show("访问服务器异常，请稍后重试！");
                    return;
                }
                var o = JObject.Parse(result);
                int code = o["code"].Value<int>();
                if (code != 200)
                {
                    // A blank msg falls back to the numeric code, e.g. code 403 with an empty msg
                    // shows 错误代码：[403].
                    var msg = o["msg"].Value<string>();
                    _toast.Show(string.IsNullOrWhiteSpace(msg)
                        ? $"错误代码：[{code}]"
                        : msg);
                    return;
                }
                _toast.Show("提交成功");
                // Success clears CanInputShareCode; the only other writer is
                // CheckCanInputShareCode, from the server's "obj" boolean.
                CanInputShareCode = false;
            }
            catch (Exception ex)
            {
                App.Logger.Error(ex);
                _toast.Show("请求服务器异常，请检查网络后重试！");
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Stores the server's answer on whether this user may still enter an inviter's code. On a
        /// null reply, a non-200 code or an exception it shows a toast and leaves CanInputShareCode
        /// at its prior value, false by default.
        /// </summary>
        private async Task CheckCanInputShareCode()
        {
            IsBusy = true;
            try
            {
                var result = await Http.GetAsync(AccountSecurity.CanExecuteShareCode());
                if (result == null)
                {
                    _toast.Show("访问服务器异常，请稍后重试！");
                    return;
                }
                var o = JObject.Parse(result);
                int code = o["code"].Value<int>();
                if (code != 200)
                {
                    var msg = o["msg"].Value<string>();
                    _toast.Show(string.IsNullOrWhiteSpace(msg)
                        ? $"错误代码：[{code}]"
                        : msg);
                    return;
                }
                CanInputShareCode = o["obj"].Value<bool>();
            }
            catch (Exception ex)
            {
                App.Logger.Error(ex);
                _toast.Show("请求服务器异常，请检查网络后重试！");
            }
            finally
            {
                IsBusy = false;
            }
        }

        private void QQExecute(object obj)
        {
            // The QQ share carries ShareCode and the current user's nickname; ShareCode is still
            // null if GetShareCode has not finished.
            DependencyService.Get<IQQ>().QQshare(new WXShareModel(ShareCategory.Invite, 0) { InviteCode = ShareCode, InviteName = User.Instance.NickName });
        }

        private void Withdraw(object obj)
        {
            // The push Task is discarded; with no main page or navigation the null-conditional
            // chain does nothing.
            _ = (App.Current.MainPage?.Navigation?.PushAsync(new WithdrawPage()));
        }

        private async void FindAllInvitationUser()
        {
            try
            {
                var result = await Http.GetAsync(AccountSecurity.FindAllInvitationUser());
                if (result != null)
                {
                    var Jo = JObject.Parse(result);
                    // Each element of the reply's "obj" array becomes one Invite and raises
                    // InviteNum by one, so after a full run the count equals the friends listed. A
                    // null reply adds nothing, and a malformed reply stops the loop, keeping
                    // friends already added, and is only logged.
                    foreach (JToken item in (JArray)Jo["obj"])
                    {
                        Invite invite = new Invite();
                        invite.Icon = item.Value<string>("headimgurl");
                        invite.NickName = item.Value<string>("userNickname");
                        invite.Describe = item.Value<string>("describe");
                        InviteFriendList.Add(invite);

                        InviteNum++;
                    }
                }
            }
            catch (Exception ex)
            {
                App.Logger.Error(ex);
            }
        }
        private async void CopyExecute(object obj)
        {
            try
            {
                _ = Clipboard.HasText;
                // The link ends with the share code; a null ShareCode concatenates as an empty
                // string.
                await Clipboard.SetTextAsync("http://manual.example:9999/app-invitation.html?code=" + ShareCode);
                await Clipboard.GetTextAsync();
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "复制成功", "ok");
            }
            catch (Exception)
            {

            }
            // Runs after both success and a swallowed clipboard or alert exception, so the popup
            // close is requested whether or not copying worked.
            await PopupTools.ClosePopuoAsync(false);
        }


        private void WXPYQExecute(object obj)
        {
            DependencyService.Get<IWeChat>().GetIWXAPI();
            // Timeline sharing passes 1 as the share model's second argument, where friend sharing
            // passes 0, and then reports the share through Http.UpdateUserIsMoments.
            DependencyService.Get<IWeChat>().WXShare(new DradaTix.Models.WXShareModel(DradaTix.Models.ShareCategory.Invite, 1) { InviteCode = ShareCode, InviteName = User.Instance.NickName });
            Http.UpdateUserIsMoments();
            PopupTools.ClosePopuo(true);

        }
        private void WXFriendsExecute(object obj)
        {
            DependencyService.Get<IWeChat>().GetIWXAPI();
            DependencyService.Get<IWeChat>().WXShare(new DradaTix.Models.WXShareModel(DradaTix.Models.ShareCategory.Invite, 0) { InviteCode = ShareCode, InviteName = User.Instance.NickName });
            PopupTools.ClosePopuo(true);
        }


        private void ShareExecute(object obj)
        {
            // The four menu entries take the command properties when the menu is built on tap, by
            // which time the constructor has assigned all of them.
            var bottomPopup = new BottomPopup(Strings["ShareApp"], new ObservableCollection<BottomPopup.BottomModel>
            {
                new BottomPopup.BottomModel
                {
                    Name = Strings["WXFriends"],
                    ImageName = "Session",
                    Com = this.WXFriends,
                },
                new BottomPopup.BottomModel
                {
                    Name = Strings["WXPYQ"],
                    ImageName = "Timeline",
                    Com = this.WXPYQ
                },
                new BottomPopup.BottomModel
                {
                    Name = "QQ",
                    ImageName = "QQ",
                    Com = this.QQ
                },
                new BottomPopup.BottomModel
                {
                    Name = "复制链接",
                    ImageName = "copy",
                    Com = this.Copy
                },
            });
            PopupNavigation.Instance.PushAsync(bottomPopup);
        }

        public const string QQShare = nameof(QQShare);
        private readonly IToast _toast;
        #endregion

        #region 属性
        
        /// <summary>
        /// 分享码
        /// </summary>
        public string ShareCode
        {
            get => _shareCode;
            set => SetProperty(ref this._shareCode, value);
        }

        /// <summary>
        /// 已邀请的好友数
        /// </summary>
        public long InviteNum
        {
            get => _inviteNum;
            set => SetProperty(ref this._inviteNum, value);
        }

        /// <summary>
        /// 可邀请好友数
        /// 默认可以邀请20人
        /// </summary>
        public long TotalInviteNum
        {
            get => _totalInviteNum;
            set => SetProperty(ref this._totalInviteNum, value);
        }



        /// <summary>
        /// 提现命令
        /// </summary>
        public ICommand WithdrawCommand
        {
            get => _withdrawCommand;
            set => SetProperty(ref this._withdrawCommand, value);
        }

        /// <summary>
        /// 打开分享菜单
        /// </summary>
        public ICommand Share
        {
            get => _share;
            set => SetProperty(ref _share, value);
        }

        /// <summary>
        /// 分享给微信好友
        /// </summary>
        public ICommand WXFriends
        {
            get => _wxFriends;
            set => SetProperty(ref _wxFriends, value);
        }

        /// <summary>
        /// 分享到朋友圈
        /// </summary>
        public ICommand WXPYQ
        {
            get => _wxpyq;
            set => SetProperty(ref _wxpyq, value);
        }

        /// <summary>
        /// 分享给QQ
        /// </summary>
        public ICommand QQ
        {
            get => _qq;
            set => SetProperty(ref _qq, value);
        }

        /// <summary>
        /// 复制链接
        /// </summary>
        public ICommand Copy
        {
            get => _copy;
            set => SetProperty(ref _copy, value);
        }

        public bool CanInputShareCode
        {
            get => _canInputShareCode;
            set => SetProperty(ref _canInputShareCode, value);
        }

        public string ShareCodeInput
        {
            get => _shareCodeInput;
            set => SetProperty(ref _shareCodeInput, value);
        }

        public ICommand SendCommand
        {
            get => _sendCommand;
            set => SetProperty(ref _sendCommand, value);
        }

        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        public Thickness StackMaring
        {
            get => _stackMaring;
            set => SetProperty(ref _stackMaring, value);
        }

        /// <summary>
        /// 已邀请的好友列表
        /// </summary>
        public ObservableCollection<Invite> InviteFriendList
        {
            get => _inviteFriendList;
            set => SetProperty(ref this._inviteFriendList, value);
        }

        #endregion

        #region 字段

        private string _shareCode;
        private long _inviteNum;
        /// <summary>
        /// TotalInviteNum starts at 20, and nothing in this class changes it.
        /// </summary>
        private long _totalInviteNum = 20;
        private ICommand _withdrawCommand;
        private ICommand _share;
        private ICommand _wxFriends;
        private ICommand _wxpyq;
        private ICommand _qq;
        private ICommand _copy;
        private bool _canInputShareCode;
        private string _shareCodeInput;
        private ICommand _sendCommand;
        private bool _isBusy;
        private Thickness _stackMaring;
        /// <summary>
        /// Initialised here so FindAllInvitationUser can add to it without a null check.
        /// </summary>
        private ObservableCollection<Invite> _inviteFriendList = new ObservableCollection<Invite>();

        #endregion

        #region 方法

        /// <summary>
        /// 获取分享码方法
        /// </summary>
        /// <returns></returns>
        public async Task<bool> GetShareCode()
        {
            // Unlike the other replies, the code is read from a top-level "ShareCode" key with no
            // "code" check.
            var result = await Http.GetAsync(UserInfo.getShareCodeByToken());

            if (result == null)
            {
                // False means no reply at all; a reply that fails to parse throws rather than
                // returning false.
                return false;
            }

            var JO = JObject.Parse(result);

            ShareCode = JO["ShareCode"].Value<string>();

            return true;
        }
        #endregion
    }
}

/*
 * Backs a simpler invite page. The constructor starts an unawaited fetch of the user's share code,
 * and the Share command opens a three-entry bottom menu for WeChat friends, WeChat timeline and
 * copying the invitation link. Each entry's command shares or copies ShareCode and then asks
 * PopupTools to close the popup. There is no QQ entry, and nothing here sets IsMenuVisible.
 */
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Utils;
using static DradaTix.Utils.Api;
using DradaTix.Views.Popups;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class InvitePoliteModel : BaseViewModel
    {
        #region 构造方法

        public InvitePoliteModel()
        {
            Title = "邀请好友";
            // Not awaited, so ShareCode stays null until the reply arrives; a null or unparsable
            // reply leaves it null for the shares and the link.
            GetShareCode();

            this.Share = new Command(ShareExecute);

            this.WXFriends = new Command(WXFriendsExecute);

            this.WXPYQ = new Command(WXPYQExecute);

            this.Copy = new Command(CopyExecute);
        }

        private async void CopyExecute(object obj)
        {
            try
            {
                _ = Clipboard.HasText;
                // The copied link is the invitation page with ShareCode appended as the code query
                // value.
                await Clipboard.SetTextAsync("http://manual.example:9999/app-invitation.html?code=" + ShareCode);
                await Clipboard.GetTextAsync();
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "复制成功", "ok");
            }
            catch (System.Exception)
            {

            }
            // Called after the try/catch, so the popup close is requested even when the clipboard
            // or alert throws; those exceptions are swallowed without logging.
            await PopupTools.ClosePopuoAsync(false);
        }


        private void WXPYQExecute(object obj)
        {
            DependencyService.Get<IWeChat>().GetIWXAPI();
            // Passes 1 as the share model's second argument for the timeline, against 0 in
            // WXFriendsExecute, then reports the share through Http.UpdateUserIsMoments.
            DependencyService.Get<IWeChat>().WXShare(new DradaTix.Models.WXShareModel(DradaTix.Models.ShareCategory.Invite, 1) { InviteCode = ShareCode, InviteName = User.Instance.NickName });
            Http.UpdateUserIsMoments();
            PopupTools.ClosePopuo(true);

        }
        private void WXFriendsExecute(object obj)
        {
            // GetIWXAPI is requested from the WeChat service before each share, in both share
            // commands.
            DependencyService.Get<IWeChat>().GetIWXAPI();
            DependencyService.Get<IWeChat>().WXShare(new DradaTix.Models.WXShareModel(DradaTix.Models.ShareCategory.Invite, 0) { InviteCode = ShareCode, InviteName = User.Instance.NickName });
            PopupTools.ClosePopuo(true);
        }

        /// <summary>
        /// 获取分享码方法
        /// </summary>
        /// <returns></returns>
        public async Task<bool> GetShareCode()
        {
            // Returns false on a null reply; otherwise ShareCode comes from the top-level
            // "ShareCode" key, and a parse failure throws into the returned Task.
            var result =  await Http.GetAsync(UserInfo.getShareCodeByToken());

            if (result == null)
            {
                return false;
            }

            var JO = JObject.Parse(result);

            ShareCode = JO["ShareCode"].Value<string>();

            return true;
        }

        private void ShareExecute(object obj)
        {
            // The three entries take the command properties at tap time, after the constructor has
            // filled them.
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
                    Name = "复制链接",
                    ImageName = "copy",
                    Com = this.Copy
                },
            });
            PopupNavigation.Instance.PushAsync(bottomPopup);
        }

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

        public bool IsMenuVisible
        {
            get => _isMenuVisible;
            set => SetProperty(ref _isMenuVisible, value);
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
        /// 复制链接
        /// </summary>
        public ICommand Copy
        {
            get => _copy;
            set => SetProperty(ref _copy, value);
        }
        #endregion

        #region 字段

        private string _shareCode;
        private bool _isMenuVisible;
        private ICommand _share;
        private ICommand _wxFriends;
        private ICommand _wxpyq;
        private ICommand _copy;

        #endregion
    }
}

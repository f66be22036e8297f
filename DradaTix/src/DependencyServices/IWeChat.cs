/*
 * Declares WeChat platform calls for API setup, asynchronous login, payment with an optional type
 * tag, sharing and an app launch, with the application id as an interface constant.
 */
using DradaTix.Models;
using System.Threading.Tasks;

namespace DradaTix.DependencyServices
{
    public interface IWeChat
    {
        const string APP_ID = "YOUR_WECHAT_APP_ID";
        void GetIWXAPI();
        Task<bool> WeChatLogin();
        /// <summary>
        /// 微信支付
        /// </summary>
        /// <param name="pay"></param>
        /// <param name="type">toOrder代表是由订单列表页付款</param>
        void WXPay(Pay pay, string type = "");
        /// <summary>
        /// 分享
        /// </summary>
        void WXShare(WXShareModel wXShareModel);

        void WXLaunchApp();
    }
}

/*
 * Process-wide static fields for an app id, a partner id, prepay_id, nonce_str and time, all
 * publicly writable.
 */
namespace DradaTix.Models
{
    public class WxInfo
    {
        public static string AppId = "YOUR_WECHAT_APP_ID";
        public static string PartnerId = "YOUR_WECHAT_PARTNER_ID";
        public static string prepay_id;

        public static string nonce_str;

        public static string time;


    }
}

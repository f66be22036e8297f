/*
 * Payload for a share action. The constructor picks the landing page Url by ShareCategory and
 * records the share location. ModelName, ModelAuthor and InviteName URL-encode their value as
 * UTF-8 when set, so the getters return the encoded text, ready for a query string. Image, Title
 * and Description have defaults that callers may override.
 */
using System;
using System.Text;
using System.Web;
using System.Text.Encodings.Web;

namespace DradaTix.Models
{
    public  class WXShareModel
    {
        public string Url { get; set; }
        public ShareCategory shareCategory { get; set; }
        public int ShareLocation { get; set; }
        public string ModelId { get; set; }
        public string ModelName {
            get { return modelName; }
            // HttpUtility.UrlEncode turns a space into "+". Setting "my model" stores "my+model",
            // and reading it back does not decode it.
            set { modelName = HttpUtility.UrlEncode(value, System.Text.Encoding.UTF8); }
        }
        public string modelUrl { get; set; }
        public string ModelAuthor {
            get { return modelAuthor; }
            set { modelAuthor = HttpUtility.UrlEncode(value, System.Text.Encoding.UTF8); }
        }
        public string ModelImage { get; set; }
        public string InviteCode { get; set; }
        public string InviteName {
            get { return inviteName; }
            set { inviteName = HttpUtility.UrlEncode(value, System.Text.Encoding.UTF8); }
        }

        /// <summary>
        /// Random.Next(10000, 99999) yields a five-digit number from 10000 through 99998. A fresh
        /// value on each instance gives the image address a different query string.
        /// </summary>
        public string Image { get; set; } = $"https://www.scanner-previews.example:13269/app-previews-bucket/static/img/DradaTix.png?{new Random().Next(10000, 99999)}";
        public string Title { get; set; } = "易模";
        public string Description { get; set; } = "还在纠结做建模？易模APP帮你一键建模！点击下载完成注册可获得新人福利！";
        private string modelName;
        private string modelAuthor;
        private string inviteName;

        public WXShareModel(ShareCategory shareCategory, int shareLocation = 0)
        {
            // Only Invite and ShareModel set Url. Any other category leaves it null.
            switch (shareCategory)
            {
                    case ShareCategory.Invite:
                        Url = "http://manual.scanner-share.example:9999/app-invitation.html";
                    break;
                case ShareCategory.ShareModel:
                    Url = "http://manual.scanner-share.example:9999/app-share.html";
                    break;
            }
            this.shareCategory = shareCategory;
            ShareLocation = shareLocation;
        }
    }
}

/*
 * Crops and uploads a new avatar. The Cut command takes the PhotoCropper passed as its parameter,
 * shrinks the cropped bitmap to fit within 512 pixels, encodes it, and posts it as multipart form
 * data to the save-user-info endpoint. On a "200" reply it refreshes the cached user info and
 * shows a success toast; otherwise it shows a failure toast. In both cases it logs the reply, pops
 * the current page and disposes both the source SKBitmap and the cropped bitmap. A busy popup
 * stays up for the whole upload and is dismissed in finally.
 */
using DradaTix.DependencyServices;
using DradaTix.Utils;
using static DradaTix.Utils.Api;
using DradaTix.Views.Controls;
using DradaTix.Views.Popups;
using SkiaSharp;
using System;
using System.IO;
using System.Net.Http;
using System.Windows.Input;
using Xamarin.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace DradaTix.ViewModels
{
    /// <summary>
    /// 图片管理模型
    /// </summary>
    public class ImageManViewModel : BaseViewModel
    {
        public ImageManViewModel()
        {
            Title = "裁剪图像";

            Cut = new Command(CutExcute);
        }

        private async void CutExcute(object obj)
        {
            // Any other parameter type is ignored silently, before the busy popup is shown.
            if (!(obj is PhotoCropper p))
            {
                return;
            }

            var popup = ActivityIndicatorPopup.Show(false);
            try
            {
                var bitmap = p.GetCroppedBitmap();

                // Either side over 512 triggers scaling, e.g. 800×300 is passed to SkiaTools.Scale
                // with 512×512 bounds, while 512×512 itself is uploaded unchanged.
                if (bitmap.Width > MaxSize || bitmap.Height > MaxSize)
                {
                    bitmap = SkiaTools.Scale(bitmap, MaxSize, MaxSize);
                }

                using Stream stream = SkiaTools.GetStream(bitmap, 100);
                using var httpContent = new MultipartFormDataContent();
                // The image goes in the "headimgurl" part, and the "body" part carries an empty
                // JSON object after Http.RSAEncrypt.
                httpContent.Add(new StreamContent(stream), "headimgurl", "avatar.jpg");
                httpContent.Add(new StringContent(Http.RSAEncrypt("{}")), "body");
                var result = await Http.PostAsync(AccountSecurity.SaveUserInfo(), httpContent);
                // The reply's "code" is read as a string and compared with "200"; a reply without
                // "code" throws and lands in the catch.
                if (JObject.Parse(result)["code"].Value<string>() == "200")
                {
                    Http.UpdateUserInfo();
                    DependencyService.Get<IToast>().Show("头像更换成功");
                }
                else
                {
                    DependencyService.Get<IToast>().Show("头像更换失败");
                }

                App.Logger.Error("头像更换：" + result);

                // The page is popped on success and failure alike; an exception skips this and
                // leaves the page open.
                _ = (App.Current.MainPage?.Navigation?.PopAsync());

                SKBitmap?.Dispose();
                bitmap.Dispose();
            }
            catch (Exception ex)
            {
                App.Logger.Error(ex);
            }
            finally
            {
                popup.Dismiss();
            }
        }

        #region 属性

        private const int MaxSize = 512;

        /// <summary>
        /// 图片Bitmap
        /// </summary>
        public SKBitmap SKBitmap
        {
            get => _skBitmap;
            set => SetProperty(ref _skBitmap, value);
        }

        /// <summary>
        /// 裁剪命令
        /// </summary>
        public ICommand Cut
        {
            get => _cut;
            set => SetProperty(ref _cut, value);
        }

        #endregion

        #region 字段

        private SKBitmap _skBitmap;
        private ICommand _cut;

        #endregion

        #region 析构

        /// <summary>
        /// 析构
        /// </summary>
        ~ImageManViewModel() => SKBitmap?.Dispose();

        #endregion
    }
}

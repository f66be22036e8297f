// Stand-in for the devices and services the Android head registers for the app (DependencyService): each
// does what a phone would, as far as this machine allows. Sign-in and payment answer refused/unpaid, sharing
// and notifications print what would be shown; uploads really go over HTTP.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Views.Controls;
using SkiaSharp;
using Xamarin.Forms;
using Matrix = Microsoft.Xna.Framework.Matrix;

namespace PhoneHost
{
    class Toast : IToast
    {
        public void Show(string message, bool longDuration = true) => Phone.Notify("[toast] " + message);
        public void ShareMessage(string path) => Phone.Notify("[share] " + path);
        public void CloseApp() => Phone.Notify("[the app closes itself]");
    }

    class Window : IWindow
    {
        public bool IsFullScreen { set { } }
        public double StatusBarHeight => 24;
        public double NavigationBarHeight => 48;
        public void SetNavigationBarColor(bool lightNavigationBar) { }
    }

    // After the user's consent the head initialises its SDKs; here the push service registers (see Push).
    class Consent : IInit
    {
        public static event Action Initialised;
        public void Init() => Initialised?.Invoke();
    }

    class Network : IJudgeNetWorks
    {
        public bool IsNetWorkConnected() => true;
        public bool IsWifiConnercted() => true;
        public bool IsMobileConnercted() => false;
    }

    // A 4.25 mm lens over a 6.17 mm sensor, as on a common phone camera.
    class CameraCharacter : ICameraCharacter
    {
        public float GetSensorSize() => 6.17f;
        public float GetFocal() => 4.25f;
    }

    class Notifications : INotificationManager
    {
        public event EventHandler NotificationReceived;
        public void Initialize() { }
        public int ScheduleNotification(string title, string message)
        {
            Phone.Notify($"[notification] {title}: {message}");
            return 0;
        }
        public void ReceiveNotification(string title, string message) =>
            NotificationReceived?.Invoke(this, new NotificationEventArgs { Title = title, Message = message });
    }

    // The gallery's pictures, in name order, at most count of them.
    class PhotoPicker : IPhotoPickerService
    {
        public Task<IEnumerable<ImagesModel>> GetImageStreamAsync(int count) => Task.FromResult<IEnumerable<ImagesModel>>(
            Gallery.Files(Gallery.Images).Take(count).Select(f => new ImagesModel { FullName = f, FileStream = File.OpenRead(f) }).ToList());
    }

    static class Gallery
    {
        public static readonly string[] Images = { ".jpg", ".jpeg", ".png" };
        public static readonly string[] Videos = { ".mp4", ".mov", ".m4v", ".3gp" };
        public static string Folder;
        public static IEnumerable<string> Files(string[] extensions) => Directory.Exists(Folder)
            ? Directory.GetFiles(Folder).Where(f => extensions.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f, StringComparer.Ordinal)
            : Enumerable.Empty<string>();
    }

    // Sends the file with an HTTP PUT to the presigned address, reporting progress as it goes.
    class Uploader : IUploader
    {
        public event IUploader.UploadProgressChangedHandler UploadProgressChanged;
        public event IUploader.UploadStatusChangedHandler UploadStatusChanged;
        public long Total { get; private set; }
        public long Sent { get; private set; }
        public UploadStatus Status { get; private set; }
        public double Progress => Total == 0 ? 0 : (double)Sent / Total;

        public async Task<bool> UploadAsync(Uri uri, string filePath, string fpid, CancellationToken cancellationToken)
        {
            using (var stream = File.OpenRead(filePath))
                return await UploadAsync(uri, Path.GetFileName(filePath), stream, fpid, cancellationToken);
        }

        public async Task<bool> UploadAsync(Uri uri, string fileName, Stream stream, string fpid, CancellationToken cancellationToken)
        {
            var data = new MemoryStream();
            await stream.CopyToAsync(data, cancellationToken);
            Total = data.Length;
            SetStatus(UploadStatus.Uploading);
            try
            {
                using (var client = new HttpClient())
                {
                    var content = new ByteArrayContent(data.ToArray());
                    var response = await client.PutAsync(uri, content, cancellationToken);
                    Sent = Total;
                    UploadProgressChanged?.Invoke(this, new UploadProgressChangedEventArgs(Status, Total, Sent, Progress, Total));
                    SetStatus(response.IsSuccessStatusCode ? UploadStatus.Sussess : UploadStatus.Faild);
                }
            }
            catch (Exception) when (!cancellationToken.IsCancellationRequested)
            {
                SetStatus(UploadStatus.Faild);
            }
            catch (OperationCanceledException)
            {
                SetStatus(UploadStatus.Faild);
            }
            return Status == UploadStatus.Sussess;
        }

        void SetStatus(UploadStatus status)
        {
            var old = Status;
            Status = status;
            UploadStatusChanged?.Invoke(this, new UploadStatusChangedEventArgs(status, old));
        }

        public void End() { }
        public void Dispose() { }
    }

    // A JPEG thumbnail: a picture scaled down, or for a video (which nothing here can decode) a grey frame.
    class Transcoder : ITranscoder
    {
        public void GetThumbnail(string srcFilePath, string destFilePath, int timeUs = 0, int quality = 90)
        {
            using (var source = SKBitmap.Decode(srcFilePath) ?? Frame())
            using (var thumb = source.Resize(new SKImageInfo(320, 320 * source.Height / source.Width), SKFilterQuality.Medium))
            using (var file = File.Create(destFilePath))
                thumb.Encode(SKEncodedImageFormat.Jpeg, quality).SaveTo(file);
        }

        static SKBitmap Frame()
        {
            var frame = new SKBitmap(320, 240);
            frame.Erase(SKColors.Gray);
            return frame;
        }
    }

    class VideoTool : IVideoTool
    {
        public TimeSpan GetDuration(string filePath) => MediaManager.CrossMediaManager.Current.Extractor.CreateMediaItem(filePath).Result.Duration;
    }

    // As on Android, the user is asked before an app turns Bluetooth on.
    class Bluetooth : IBluetooth
    {
        public Task<bool> EnableAdapterAsync()
        {
            if (Plugin.BLE.CrossBluetoothLE.StandIn.IsOn)
                return Task.FromResult(true);
            var allowed = new TaskCompletionSource<bool>();
            var d = new Dialog { Kind = "alert", Title = "Bluetooth", Message = "An app wants to turn on Bluetooth.", Hint = "answer yes = Allow, no = Deny" };
            d.Cancel = () => allowed.TrySetResult(false);
            d.Answer = s =>
            {
                if (s != "yes" && s != "no")
                    return false;
                Plugin.BLE.CrossBluetoothLE.StandIn.IsOn |= s == "yes";
                allowed.TrySetResult(s == "yes");
                return true;
            };
            Device.BeginInvokeOnMainThread(() => Dialogs.Open.Add(d));
            return allowed.Task;
        }
    }

    // An AR session that sees nothing: identity matrices, no points, hit tests miss.
    class AugmentedReality : IAugmentedReality
    {
        public void SetCameraTextures(params int[] ids) { }
        public void SetDisplayGeometry(int width, int height) { }
        public int GetPointCloud(out IntPtr ptr)
        {
            ptr = IntPtr.Zero;
            return 0;
        }
        public Matrix GetWorld() => Matrix.Identity;
        public Matrix GetView() => Matrix.Identity;
        public Matrix GetProjection() => Matrix.Identity;
        public float[] GetQuadVertexCoords() => new float[] { -1, -1, 1, -1, -1, 1, 1, 1 };
        public float[] GetQuadTextureCoords() => new float[] { 0, 1, 1, 1, 0, 0, 1, 0 };
        public void Resume() { }
        public void Pause() { }
        public void Update() { }
        public bool HitTest(float x, float y) => false;
        public void Dispose() { }
    }

    // Sign-in refused, payment refused, shares printed.
    class WeChat : IWeChat
    {
        public void GetIWXAPI() { }
        public Task<bool> WeChatLogin()
        {
            Phone.Notify("[wechat] sign-in refused");
            return Task.FromResult(false);
        }
        public void WXPay(Pay pay, string type = "")
        {
            Phone.Notify("[wechat pay] not paid");
            Device.BeginInvokeOnMainThread(() => DradaTix.Views.Popups.ActivityIndicatorPopup.Dismiss());
        }
        public void WXShare(WXShareModel model) => Phone.Notify($"[wechat share] {Describe(model)}");
        public void WXLaunchApp() => Phone.Notify("[wechat] mini program not available");

        public static string Describe(WXShareModel m) =>
            $"{m.shareCategory} to {(m.ShareLocation == 1 ? "moments" : "friends")}: {m.Url} model={m.ModelId} name={m.ModelName} code={m.InviteCode}"
            + (m.modelUrl == null ? "" : $" link={m.modelUrl}");
    }

    class QQ : IQQ
    {
        public void QQshare(WXShareModel model) => Phone.Notify($"[qq share] {WeChat.Describe(model)}");
    }

    class Alipay : IAliPay
    {
        // The payment answers unpaid; on a payment's answer the head closes the app's busy indicator.
        public void AliPay(string orderString, string type = "")
        {
            Phone.Notify("[alipay] not paid");
            Device.BeginInvokeOnMainThread(() => DradaTix.Views.Popups.ActivityIndicatorPopup.Dismiss());
        }
        public Task<string> AliAuth()
        {
            Phone.Notify("[alipay] authorisation refused");
            return Task.FromResult<string>(null);
        }
    }

    class ApplePay : IApplePay
    {
        public Task<bool> PurchaseProductFpAsync(string fp_id, string appStoreProductId) => Task.FromResult(false);
        public Task<bool> PurchaseProductAsync(string appStoreProductId) => Task.FromResult(false);
    }

    // The camera behind CameraView: recording ends in a video file, the newest video of the gallery when there is
    // one (no image sensor here), else an empty one.
    class Camera : ICameraViewRenderer
    {
        readonly CameraView view;
        bool recording;
        public Camera(CameraView view) => this.view = view;

        public void StartRecord()
        {
            recording = true;
            Phone.Notify("[camera] recording");
        }

        // Stopping a camera that is not recording does nothing.
        public void StopRecord()
        {
            if (!recording)
                return;
            recording = false;
            var file = Path.Combine(Path.GetTempPath(), $"VID_{DateTime.Now:yyyyMMdd_HHmmss_fff}.mp4");
            var source = Gallery.Files(Gallery.Videos).LastOrDefault();
            if (source != null)
                File.Copy(source, file, true);
            else
                File.WriteAllBytes(file, Array.Empty<byte>());
            Phone.Notify("[camera] recorded " + file);
            // The file is complete when the recorder stops, so the view hears of it before StopRecord returns.
            if (Device.IsInvokeRequired)
                Device.BeginInvokeOnMainThread(() => view.RaiseMediaCaptured(file));
            else
                view.RaiseMediaCaptured(file);
        }

        public void LockFocus() => view.RaiseFocus(view.Width / 2, view.Height / 2);
    }
}

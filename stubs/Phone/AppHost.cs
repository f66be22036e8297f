// Stand-in for the Android head's MainActivity: it sets up the device for the app (folders, main thread, the
// DependencyService registrations, renderers for the app's own camera view), then creates DradaTix.App.
using System.Globalization;
using System.IO;
using System.Text;
using DradaTix.DependencyServices;
using DradaTix.Views.Controls;
using NLog;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace PhoneHost
{
    public static class AppHost
    {
        public static Phone Start(PhoneOptions options)
        {
            // The device's language (a phone always has one): en-US unless --locale names another.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture =
                new CultureInfo(options.Values.TryGetValue("locale", out var locale) ? locale : "en-US");
            Xamarin.Essentials.Platform.DataFolder = options.Data;
            // The head's log: the app's NLog lines go to the cache's logs/<yyyyMMdd>.log, which feedback and photo modelling send.
            LogManager.Setup().LoadConfiguration(c => c.ForLogger(LogLevel.Info)
                .WriteToFile(Path.Combine(Xamarin.Essentials.FileSystem.CacheDirectory, "logs", DradaTix.App.LogFileName + ".log")));
            Xamarin.Essentials.Platform.GalleryFolder = Plugin.Media.CrossMedia.GalleryFolder = Gallery.Folder = options.Gallery;
            Xamarin.Essentials.Platform.MainThreadDispatcher = Device.BeginInvokeOnMainThread;
            Xamarin.Essentials.Platform.IsMainThreadCheck = () => !Device.IsInvokeRequired;
            Xamarin.Essentials.Platform.Output = new NoticeWriter();
            Plugin.BLE.CrossBluetoothLE.StandIn.Start(Turntable(options));
            Xamarin.Essentials.DeviceInfo.Manufacturer = options.Values.TryGetValue("manufacturer", out var maker) ? maker : "Xiaomi";

            DependencyService.Register<IToast, Toast>();
            DependencyService.Register<IWindow, Window>();
            DependencyService.Register<IInit, Consent>();
            DependencyService.Register<IJudgeNetWorks, Network>();
            DependencyService.Register<ICameraCharacter, CameraCharacter>();
            DependencyService.Register<INotificationManager, Notifications>();
            DependencyService.Register<IPhotoPickerService, PhotoPicker>();
            DependencyService.Register<IUploader, Uploader>();
            DependencyService.Register<ITranscoder, Transcoder>();
            DependencyService.Register<IVideoTool, VideoTool>();
            DependencyService.Register<IBluetooth, Bluetooth>();
            DependencyService.Register<IAugmentedReality, AugmentedReality>();
            DependencyService.Register<IWeChat, WeChat>();
            DependencyService.Register<IQQ, QQ>();
            DependencyService.Register<IAliPay, Alipay>();
            DependencyService.Register<IApplePay, ApplePay>();

            options.Overlays = () => PopupNavigation.Instance.PopupStack;
            options.PopOverlay = () => PopupNavigation.Instance.PopAsync();
            var phone = Phone.Start(() =>
            {
                var app = new DradaTix.App();
                app.DescendantAdded += (sender, e) =>
                {
                    if (e.Element is CameraView camera && camera.renderer == null)
                        camera.renderer = new Camera(camera);
                    else if (e.Element is OpenGLView gl)
                        GLView.Attach(gl);
                };
                return app;
            }, options);
            phone.AddCommand("bluetooth", "bluetooth on|off", words =>
            {
                if (words.Length != 1 || words[0] != "on" && words[0] != "off")
                    return "bluetooth on|off (it is " + (Plugin.BLE.CrossBluetoothLE.StandIn.IsOn ? "on)" : "off)");
                Plugin.BLE.CrossBluetoothLE.StandIn.IsOn = words[0] == "on";
                return null;
            });
            Touch.AddCommands(phone);
            Push.Attach(phone);
            return phone;
        }

        // What the app writes to the turntable shows on the screen.
        static AppHost() => Plugin.BLE.CrossBluetoothLE.StandIn.Written += data => Phone.Notify("[turntable] wrote " + System.Convert.ToHexString(data));

        // The turntable in range (--turntable [NAME]). The app lists only devices whose name holds "Cyvolor-DradaTix",
        // so a bare --turntable or a name without it gets it.
        static string Turntable(PhoneOptions options)
        {
            const string filter = "Cyvolor-DradaTix";
            if (!options.Values.TryGetValue("turntable", out var name))
                return null;
            return name == "true" ? filter : name.Contains(filter) ? name : filter + "-" + name;
        }

        // What the device stand-ins print (browser, launcher, e-mail) goes on the screen.
        class NoticeWriter : TextWriter
        {
            readonly StringBuilder line = new StringBuilder();
            public override Encoding Encoding => Encoding.UTF8;
            public override void Write(char value)
            {
                if (value == '\n')
                {
                    Phone.Notify(line.ToString());
                    line.Clear();
                }
                else if (value != '\r')
                    line.Append(value);
            }
        }
    }
}

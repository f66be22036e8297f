/*
 * Builds the Bluetooth page only after the location permission checks pass, and ties the view
 * model's event subscriptions to the page being visible. Callers go through the async factory,
 * which checks permissions, asks for Bluetooth permission on Android 12 and later, and on Android
 * tests that location is switched on. It returns null when any check fails.
 */
using DradaTix.DependencyServices;
using DradaTix.Utils;
using DradaTix.ViewModels;
using DradaTix.Views.Controls;
using System;
using System.Threading.Tasks;
using System.Timers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using I18NPortable;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BluetoothPage : ImmersiblePage
    {
        /// <summary>
        /// Casts BindingContext on each access, so the XAML must set a BluetoothViewModel before
        /// any member uses it.
        /// </summary>
        BluetoothViewModel viewModel { get => (BluetoothViewModel)BindingContext; }
        private string fpMD5;
        /// <summary>
        /// Private, so pages can only come from the permission-checking factory.
        /// </summary>
        private BluetoothPage(string fpMD5)
        {
            InitializeComponent();
            // When no value is passed, the view model keeps its own GoBack command.
            if (fpMD5 != null)
            {
                viewModel.GoBack = new ViewModels.Command(GoBackExecute);
                this.fpMD5 = fpMD5;
            }
        }

        /// <summary>
        /// Callers must check for null before navigating to the result.
        /// </summary>
        public static async Task<BluetoothPage> CreateWithPermissionRequest(string fpMD5 = null)
        {
            PermissionStatus Blestatus = PermissionStatus.Unknown;
            PermissionStatus status = PermissionStatus.Unknown;
            // iOS skips both prompts and counts them as granted.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                status = PermissionStatus.Granted;
                Blestatus = PermissionStatus.Granted;
            }
            else
            {
                status = await Permission.CheckAndRequestLocationPermission<Permissions.LocationWhenInUse>("ToBluetooth".Translate());   //请求定位权限
                // Asks for the same LocationWhenInUse permission again with a different message,
                // and both results must be Granted.
                Blestatus = await Permission.CheckAndRequestLocationPermission<Permissions.LocationWhenInUse>("使用蓝牙需要授予定位权限");   //请求定位权限
                if (DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Version.Major >= 12)
                {
                    // The Bluetooth permission request goes out by message, and its outcome is
                    // neither awaited nor checked here.
                    MessagingCenter.Send(new object(), "PerBluetooth");//请求蓝牙权限
                }
            }
            if (status != PermissionStatus.Granted || Blestatus != PermissionStatus.Granted)
            {
                DependencyService.Get<IToast>().Show("Unable".Translate(), true);
                return null;
            }
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                try
                {
                    // Requests a lowest-accuracy fix with a 10 ms timeout to detect whether
                    // location services are turned off.
                    await Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Lowest, TimeSpan.FromMilliseconds(10)));
                }
                catch (FeatureNotEnabledException)
                {
                    await Application.Current.MainPage.DisplayAlert("需要打开定位功能", "关闭定位时无法使用蓝牙连接", "OK");
                    return null;
                }
                catch (Exception)
                {
                    // Other failures only warn, and the page is still created.
                    await Application.Current.MainPage.DisplayAlert("定位功能异常", "可能无法正常使用蓝牙连接", "OK");
                }
            }
            return new BluetoothPage(fpMD5);
        }


        /// <summary>
        /// Pops the top page off the main page's navigation stack.
        /// </summary>
        private async void GoBackExecute(object obj)
        {
            await Application.Current.MainPage.Navigation.PopAsync();

        }


        protected override void OnAppearing()
        {
            // Paired with the unregister call in OnDisappearing, so handlers stay attached only
            // while the page is shown.
            viewModel.RegisterEvents();
            base.OnAppearing();

        }

        protected override void OnDisappearing()
        {
            viewModel.UnregisterEvents();
            base.OnDisappearing();
        }
    }
}

/*
 * Camera scanning page whose constructor is private, so pages come only from an async factory that
 * first asks for camera and, except on iOS, microphone permission. A tap on the camera places a
 * focus marker that a 2.5 s timer hides again. Bluetooth LE connection events and the adapter's
 * connected devices switch the view model's scan tool to its connected icon and text. On layout
 * the page moves the carousel and button container between two control panels to fit the height
 * left under the camera. While a device is connected, a scan line sweeps down the page in a loop.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using FFImageLoading.Forms;
using I18NPortable;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using DradaTix.ViewModels;
using DradaTix.Views.Controls;
using Plugin.BLE;
using SkiaSharp;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanningPage : ContentPage
    {
        /// <summary>
        /// Hides the focus marker 2.5 s after the last focus tap; each tap restarts it.
        /// </summary>
        System.Timers.Timer timer;
        ScanningViewModel ViewModel => (ScanningViewModel)BindingContext;

        /// <summary>
        /// Re-entry guard for OnSizeAllocated, because moving children below starts new layout
        /// passes.
        /// </summary>
        bool onSizeAllocatedEnabled = true;

        private ScanningPage(string fpMD5,bool formConterBtn=false,bool IsQWMS=false)
        {
            InitializeComponent();

            // Hands the camera control to the view model.
            ViewModel.CameraView = camera;

            if (IsQWMS)
            {
                // Only for the IsQWMS case does a new device connection switch the scan tool to
                // its connected state.
                CrossBluetoothLE.Current.Adapter.DeviceConnected += Adapter_DeviceConnected1;

            }

            // An empty or null fpMD5 leaves the view model's FpMD5 as it was.
            if (!string.IsNullOrEmpty(fpMD5))
            {
                this.ViewModel.FpMD5 = fpMD5;
            }

            // The scan line stays hidden and transparent until AnimationLine starts a sweep.
            line.Opacity = 0;

            line.IsVisible = false;

            camera.OnFocus += Camera_OnFocus;

            timer = new Timer(2500);

            // Elapsed runs off the UI thread, so the bound property is changed on the main thread.
            timer.Elapsed += delegate { Device.BeginInvokeOnMainThread(() => ViewModel.FocusVisible = false); timer.Stop(); };


            // Set before BackShowHelpDialog is called, so that call sees this value.
            ViewModel.ShowFirstDialog = formConterBtn;
            ViewModel.BackShowHelpDialog();
        }

        private void Camera_OnFocus(object sender, OnFocusEventArgs e)
        {
            // Converts the event's pixel position to device-independent units, e.g. 300 px at
            // density 2 gives 150.
            double x = (e.X / DeviceDisplay.MainDisplayInfo.Density);
            double y = (e.Y / DeviceDisplay.MainDisplayInfo.Density);

            // Moves the marker 50 units up and left of the tap while that stays within width minus
            // 100; past that it is pinned there, e.g. width 180 and x 150 gives 80.
            if ((x - 50) <= camera.WidthRequest-100)
            {
                x -= 50;
            }
            else if ((x - 50) > (camera.WidthRequest-100))
            {
                x = camera.WidthRequest-100;
            }
            else if ((x-50) < 0)
            {
                x = 0;
            }

           

            if ((y - 50) <= camera.Height-100)
            {
                y -= 50;
            }
            else if ((y - 50) > (camera.Height-100))
            {
                y =camera.Height-100;
            }
            else if ((y - 50) <0)
            {
               y = 0;
            }

            // A negative x, from a tap near the left edge, is floored to 0 here.
            Focus.Margin = new Thickness(x<0?0:x, y, 0, 0);

            ViewModel.FocusVisible = true;

            // Stop then Start restarts the full 2.5 s countdown.
            timer.Stop();

            timer.Start();
        }

        private void Adapter_DeviceConnected1(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs e)
        {
            // Same connected state as OnAppearing sets, but without its project type check.
            ViewModel.ScanTool.ScanIcon = "ShootingBlue";
            ViewModel.ScanTool.RightText = "已连接";
            ViewModel.ScanTool.RightIcon = "Connected";
        }

        public static async Task<ScanningPage> CreateWithPermissionRequest(string fpMD5,bool fromConterBtn=false,bool IsQWMS=false)
        {
            PermissionStatus storageStatus;
            // iOS skips the microphone request and counts it as granted.
            if (Device.RuntimePlatform == Device.iOS)
            {
                storageStatus = PermissionStatus.Granted;
            }
            else
            {
                await Task.Delay(100);
                storageStatus = await Permission.CheckAndRequestLocationPermission<Permissions.Microphone>("CameraAndMicrophonePermissionRequest".Translate());
            }
            await Task.Delay(100);
            var recordingStatus =await Permission.CheckAndRequestLocationPermission<Permissions.Camera>("CameraAndMicrophonePermissionRequest".Translate());




                // Returns null after a toast if either permission is refused, so callers must
                // handle null.
                if (recordingStatus== PermissionStatus.Granted && storageStatus == PermissionStatus.Granted)
                {
                    return new ScanningPage(fpMD5, fromConterBtn,IsQWMS);
                }
                else
                {
                    DependencyService.Get<IToast>().Show("LackOfAuthority".Translate(), true);
                    return null;
                }
        }

        /// <summary>
        /// Unlike the factory, asks for the microphone on every platform; true only when both
        /// permissions are granted.
        /// </summary>
        public static async Task<bool> CreateProjectPermissionRequest()
        {
            bool res = false;
            var recordingStatus = PermissionStatus.Unknown;

            var storageStatus =await Permission.CheckAndRequestLocationPermission<Permissions.Microphone>("CameraAndMicrophonePermissionRequest".Translate());
            Task.Delay(1000);
            recordingStatus = await Permission.CheckAndRequestLocationPermission<Permissions.Camera>("CameraAndMicrophonePermissionRequest".Translate());

            if (recordingStatus == PermissionStatus.Granted && storageStatus == PermissionStatus.Granted)
            {
                res = true;
            }
            return res;
        }


        protected override void OnAppearing()
        {
            DependencyService.Get<IWindow>().IsFullScreen = true;


            // With no adapter device list, the null-conditional count compares as false and
            // nothing changes.
            if (CrossBluetoothLE.Current.Adapter.ConnectedDevices?.Count > 0)
            {

                if (ViewModel.ScanTool.Type == Models.ProjectType.Object || ViewModel.ScanTool.Type == Models.ProjectType.AllObject)
                {
                    ViewModel.ScanTool.ScanIcon = "ShootingBlue";
                    ViewModel.ScanTool.RightText = "已连接";
                    ViewModel.ScanTool.RightIcon = "Connected";

                }

            }



                base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            DependencyService.Get<IWindow>().IsFullScreen = false;

            // Runs the view model's Cancel command each time the page leaves the screen.
            ViewModel.Cancel.Execute(null);

            base.OnDisappearing();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            if (onSizeAllocatedEnabled)
            {
                onSizeAllocatedEnabled = false;

                camera.WidthRequest = width;

                // Height left under the camera decides where the two controls go, e.g. carousel 80
                // and buttons 60: free 150 puts both in ControlContainer2; free 100 puts the
                // carousel in 2 and buttons in 1; free 70 puts the carousel in 1 and buttons in 2;
                // free 50 puts both in 1.
                var free = height - camera.HeightRequest;

                double carselHeight = Carousel.HeightRequest;
                double buttonHeight = ButtonContainer.HeightRequest;
                Layout<View> carsePanel, buttonPanel;
                if (free > carselHeight + buttonHeight)
                {
                    carsePanel = buttonPanel = ControlContainer2;
                }
                else if (free > Math.Max(carselHeight, buttonHeight))
                {
                    carsePanel = (carselHeight < buttonHeight ? ControlContainer1 : ControlContainer2);
                    buttonPanel = (carselHeight > buttonHeight ? ControlContainer1 : ControlContainer2);
                }
                else if (free > Math.Min(carselHeight, buttonHeight))
                {
                    carsePanel = (carselHeight > buttonHeight ? ControlContainer1 : ControlContainer2);
                    buttonPanel = (carselHeight < buttonHeight ? ControlContainer1 : ControlContainer2);
                }
                else
                {
                    carsePanel = buttonPanel = ControlContainer1;
                }

                // A control moves only when its parent is a layout other than the chosen panel.
                if (Carousel.Parent is Layout<View> previousCarselPanel && carsePanel != previousCarselPanel)
                {
                    previousCarselPanel.Children.Remove(Carousel);
                    carsePanel.Children.Add(Carousel);
                }

                if (ButtonContainer.Parent is Layout<View> previousButtonPanel && buttonPanel != previousButtonPanel)
                {
                    previousButtonPanel.Children.Remove(ButtonContainer);
                    buttonPanel.Children.Add(ButtonContainer);
                }

                onSizeAllocatedEnabled = true;
            }

            base.OnSizeAllocated(width, height);

        }


        /// <summary>
        /// The sweep loops by calling itself while the system's animations run. Each pass fades the line from 1 to 0.8 to 0
        /// while moving it to 70% of the page height over 2 s, then snaps it back to 20%.
        /// </summary>
        public async void AnimationLine()
        {
            // With the system's animations off every animation ends at once, and the sweep would call
            // itself without end until the stack overflows.
            if (!Xamarin.Forms.Internals.Ticker.Default.SystemEnabled)
                return;
            // Blocks StarTaking from starting a second sweep while this pass runs.
            IsStartAnimation = true;
            line.IsVisible = true;


            var animationline = new Animation(v => line.Opacity = v, 1, 0.8, Easing.SinOut);

            var animationline1 = new Animation(v => line.Opacity = v, 0.8, 0, Easing.SinOut);

            // The 1 to 0.8 fade finishes after 1 s and then starts the 0.8 to 0 fade, so the line
            // reaches 0 about when the 2 s move ends.
            animationline.Commit(line, "line", 16, 1000, finished: (a, b) => animationline1.Commit(line, "line1", 16, 1000, easing: Easing.SinOut), easing: Easing.SinOut);


            await line.TranslateTo(0, (this.Height * 0.7), 2000, Easing.SinOut);
            line.IsVisible = false;

            // A zero-length move snaps the line back without animating.
            await line.TranslateTo(0, (this.Height * 0.2), 0, null);

            IsStartAnimation = false;

            // Starts the next pass after the flag is cleared and the line is back in place.
            AnimationLine();
        }

        private bool IsStartAnimation = false;

        private void StarTaking(object sender, EventArgs e)
        {
            // Does nothing without a connected Bluetooth LE device or while a sweep is running.
            if ((CrossBluetoothLE.Current.Adapter.ConnectedDevices?.Count ?? 0) == 0)
            {
                return;
            }
            if (IsStartAnimation)
                return;

            AnimationLine();
        }


        public async void Fade()
        {
            // Fades the scan line to full opacity over 2 s.
            await line.FadeTo(1, 2000, null);
        }


        private bool _isAnimate;

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            var temp = (sender as Label);

            if (temp != null)
            {
                // Selects the first Modeling entry whose Type matches the tapped label's text, or
                // null when none does.
                ViewModel.CurrentItem = ViewModel.Modeling.Where(x => x.Type.Equals(temp.Text)).FirstOrDefault();
            }
        }


        private void label1_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            // Each coming change to label1's Text starts a 2 s scale to double size.
            if (e.PropertyName == "Text")
            {
                label1.ScaleTo(2.0,2000,null);
            }
            
        }
    }
}

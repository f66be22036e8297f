/*
 * Shows a popup for finding and connecting to a Bluetooth LE device, with a nested view model
 * doing the work. A static factory checks location permission on non-iOS platforms before building
 * the popup. The view model's constructor wires the commands and starts an automatic reconnect to
 * a stored device id. The popup hooks the shared adapter's events when it appears and unhooks them
 * when it disappears. Manual scans filter by service UUID and name prefix, and a manual connect
 * that succeeds stores the device id that later automatic reconnects read.
 */
using Rg.Plugins.Popup.Pages;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using DradaTix.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Microsoft.Extensions.DependencyInjection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Security.Authentication;
using Xamarin.Essentials;
using System.Windows.Input;
using I18NPortable;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BlueConnectionPopup : PopupPage
    {
        /// <summary>
        /// Kept so the appear and disappear overrides can reach the same instance that serves as
        /// the page's BindingContext.
        /// </summary>
        BlueConnectionViewModel ViewModel;
        public BlueConnectionPopup()
        {
    
            // The binding context is assigned before InitializeComponent, so bindings created
            // while the XAML loads resolve against the view model. Constructing the view model
            // also starts the automatic reconnect attempt.
            BindingContext = ViewModel = new BlueConnectionViewModel();
            InitializeComponent();
        }

        /// <summary>
        /// 当授权成功方可弹出
        /// </summary>
        public async static Task<BlueConnectionPopup> CreateWithPermissionRequest(string fpMD5=null)
        {
            // Returns null when permission is refused, so callers must check for null before
            // showing the result.
            PermissionStatus useBlueState; PermissionStatus getLocationState;
            // On iOS no permission request is made and both states are treated as granted.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                useBlueState = PermissionStatus.Granted;
                getLocationState = PermissionStatus.Granted;
            }
            else
            {
                // Both requests ask for LocationWhenInUse and differ only in the rationale text
                // passed. The second request will usually return the state the first one already
                // got.
                useBlueState = await Utils.Permission.CheckAndRequestLocationPermission<Permissions.LocationWhenInUse>(
                    "ToBluetooth".Translate());
                getLocationState = await Utils.Permission.CheckAndRequestLocationPermission<Permissions.LocationWhenInUse>(
                    "使用蓝牙需要授予定位权限");
                // Either state other than Granted aborts the method, for example Denied on the
                // first request and Granted on the second.
                if (useBlueState != PermissionStatus.Granted || getLocationState != PermissionStatus.Granted)
                {
                    DependencyService.Get<IToast>().Show("Unable".Translate(), true);
                    // A toast is shown before the null return, so the caller does not need to
                    // report the refusal itself.
                    return null;
                }
            }
            return new BlueConnectionPopup();
        }
        protected override void OnAppearing()
        {
            // Handlers are attached on every appearance and detached in OnDisappearing, so
            // repeated show and hide cycles leave exactly one subscription per event on the shared
            // adapter.
            ViewModel. RegisterEvents();
            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            ViewModel.UnregisterEvents();
            // A closed popup is not shown again, so the scan it may have started ends with it, on
            // the UI thread; a later popup's scan is left alone.
            CrossBluetoothLE.Current.Adapter.StopScanningForDevicesAsync();
           base.OnDisappearing();
        }
        /// <summary>
        /// Reads state directly from the process-wide CrossBluetoothLE instance rather than caching
        /// it. Adapter events are therefore turned into PropertyChanged notifications so bindings
        /// re-read the live values.
        /// </summary>
        public class BlueConnectionViewModel : BaseViewModel
        {
            /// <summary>
            /// The service UUID serves two purposes: it filters manual scans and it selects the
            /// GATT service that TestExecute writes to.
            /// </summary>
            public const string SERVICE_UUID = "0000ffe0-0000-1000-8000-00805f9b34fb";
            public const string CHARACTERISTIC_UUID = "0000ffe1-0000-1000-8000-00805f9b34fb";
            public const string NAME_PREFIX = "Cyvolor-DradaTix";
            /// <summary>
            /// These are shared singletons that outlive the popup, which is why event subscription
            /// is paired with appearing and disappearing.
            /// </summary>
            IBluetoothLE ble = CrossBluetoothLE.Current;
            IAdapter adapter = CrossBluetoothLE.Current.Adapter;
            /// <summary>
            /// A live view of the adapter's list. Nothing is copied, and Adapter_DeviceDiscovered
            /// raises the change so the bound list refreshes.
            /// </summary>
            public IReadOnlyList<IDevice> Devices => adapter.DiscoveredDevices;
            public string Title
            {
                get
                {
                    // The checks run in priority order: connecting, then scanning, then no device,
                    // then the device name. For example, a connect started while a scan is still
                    // running shows the connecting text.
                    if (IsConnecting)
                    {
                        return "正在连接";
                    }
                    if (IsScanning)
                    {
                        return "正在搜索";
                    }
                    if (ConnectedDevice == null)
                    {
                        return "未连接DradaTix";
                    }
                    return ConnectedDevice.Name;
                }
            }
            public IDevice ConnectedDevice
            {
                get
                {
                    // ConnectedDevices can be empty, and ElementAt(0) then throws. The empty catch
                    // turns that case, and a null list, into a null result.
                    IDevice Back = null;
                    try
                    {
                        Back = adapter.ConnectedDevices?.ElementAt(0);
                    }
                    catch { }
                    return Back;
                }
            }
            public bool IsScanning => adapter.IsScanning;
            public bool BluetoothEnabled => ble.IsOn;

            bool isConnecting;
            public bool IsConnecting
            {
                get => isConnecting;
                set
                {
                    // Changing this value also raises Title, because Title is computed from
                    // IsConnecting.
                    if (isConnecting == value)
                        return;
                    isConnecting = value;
                    OnPropertyChanged(nameof(Title));
                    OnPropertyChanged(nameof(IsConnecting));
                }
            }

            ICommand connect;
            public ICommand Connect
            {
                get => connect;
                set
                {
                    // This setter and the other setters below skip the notification when the value
                    // is unchanged, so re-assigning the same command or text causes no binding
                    // refresh.
                    if (object.Equals(connect, value))
                        return;

                    connect = value;
                    OnPropertyChanged(nameof(Connect));
                }
            }

            ICommand discovery;
            public ICommand Discovery
            {
                get => discovery;
                set
                {
                    if (object.Equals(discovery, value))
                        return;

                    discovery = value;
                    OnPropertyChanged(nameof(Discovery));
                }
            }

            ICommand test;
            public ICommand Test
            {
                get => test;
                set
                {
                    if (object.Equals(test, value))
                        return;

                    test = value;
                    OnPropertyChanged(nameof(Test));
                }
            }

            ICommand enableAdapter;
            public ICommand EnableAdapter
            {
                get => enableAdapter;
                set
                {
                    if (object.Equals(enableAdapter, value))
                        return;

                    enableAdapter = value;
                    OnPropertyChanged(nameof(EnableAdapter));
                }
            }
            ICommand close;
            public ICommand Close
            {
                get => close;
                set
                {
                    if (object.Equals(close, value))
                        return;

                    close = value;
                    OnPropertyChanged(nameof(Close));
                }
            }
            ICommand know;
            public ICommand Know
            {
                get => know;
                set
                {
                    if (object.Equals(know, value))
                        return;

                    know = value;
                    OnPropertyChanged(nameof(Know));
                }
            }
            bool isMenuVisible;
            /// <summary>
            /// 菜单是否显示
            /// </summary>
            public bool IsMenuVisible
            {
                get => isMenuVisible;
                set
                {
                    if (isMenuVisible == value)
                        return;

                    isMenuVisible = value;
                    OnPropertyChanged(nameof(IsMenuVisible));
                }
            }

            /// <summary>
            /// Starts true, so any progress view bound to it is visible until something sets it
            /// false.
            /// </summary>
            bool isProgressVisible = true;
            /// <summary>
            /// 进度条是否显示
            /// </summary>
            public bool IsProgressVisible
            {
                get => isProgressVisible;
                set
                {
                    if (isProgressVisible == value)
                        return;

                    isProgressVisible = value;
                    OnPropertyChanged(nameof(IsProgressVisible));
                }
            }

            string mBText;
            /// <summary>
            /// 进度条文字
            /// </summary>
            public string MBText
            {
                get => mBText;
                set
                {
                    if (string.Equals(mBText, value))
                        return;

                    mBText = value;
                    OnPropertyChanged(nameof(MBText));
                }
            }
            string btnText = "搜索DradaTix";

            public string BtnText
            {
                get => btnText;
                set
                {
                    if (string.Equals(btnText, value))
                        return;

                    btnText = value;
                    OnPropertyChanged(nameof(BtnText));
                }
            }
            /// <summary>
            /// These labels are translated once when the view model is created. A later language
            /// change does not update them unless the setters are called.
            /// </summary>
            string _leftBtnText = "ScanSearch".Translate() + "DradaTix";
            public string LeftBtnText
            {
                get => _leftBtnText;
                set
                {
                    if (string.Equals(_leftBtnText, value))
                        return;

                    _leftBtnText = value;
                    OnPropertyChanged(nameof(LeftBtnText));
                }
            }
            string _RightBtnText = "ScanKnow".Translate() + "DradaTix"; 
            public string RightBtnText
            {
                get => _RightBtnText;
                set
                {
                    if (string.Equals(_RightBtnText, value))
                        return;

                    _RightBtnText = value;
                    OnPropertyChanged(nameof(RightBtnText));
                }
            }
            string _label1 = "Scanlabel1".Translate(); 
            public string label1
            {
                get => _label1;
                set
                {
                    if (string.Equals(_label1, value))
                        return;

                    _label1 = value;
                    OnPropertyChanged(nameof(label1));
                }
            }


            public BlueConnectionViewModel()
            {
                // The bound Discovery command runs DiscoveryExecute2, the manual scan. The
                // constructor instead calls DiscoveryExecute, the automatic reconnect.
                Discovery = new Command(DiscoveryExecute2);
                Connect = new Command(ConnectExecute);
                Test = new Command(TestExecute);
                EnableAdapter = new Command(EnableAdapterExecute);
                Close = new Command(CloseExecute);
                Know = new Command(KnowExecute);
                // DiscoveryExecute is async void, so the constructor returns before the permission
                // check and reconnect complete.
                DiscoveryExecute(this, new EventArgs());
            }

            private void KnowExecute(object obj)
            {
                // The guide page is pushed onto the main page's navigation stack. The popup stays
                // open.
                Application.Current.MainPage.Navigation.PushAsync(new UnderstandRGB("了解DradaTix", "http://manual.example:9999/link-rgb/"));
            }

            private void CloseExecute(object obj)
            {
                // Passes false, whereas the connect and auto-reconnect paths pass true.
                PopupTools.ClosePopuo(false);
            }

            /// <summary>
            /// 现在搜索按钮执行的事件
            /// </summary>
            /// <param name="obj"></param>
           
                private void DiscoveryExecute2(object obj)
                {
                // When Bluetooth is off, the method asks the platform service to enable the
                // adapter instead of scanning. It does not retry the scan afterwards.
                if (BluetoothEnabled)
                {
                    // A scan starts only when no device is connected; otherwise the command does
                    // nothing.
                    if (ConnectedDevice == null)
                    {
                        IsMenuVisible = true; MBText = "正在寻找DradaTix";
                        Guid[] uuids = { Guid.Parse(SERVICE_UUID) };
                        // The scan is not awaited, so the method goes on while it runs. The
                        // predicate keeps only devices whose name contains NAME_PREFIX, and a null
                        // name counts as no match.
                        _ = adapter.StartScanningForDevicesAsync(uuids, device => device.Name?.Contains(NAME_PREFIX) ?? false);
                        OnPropertyChanged(nameof(Title));
                        // Because the scan was not awaited, the menu text and visibility are reset
                        // right after the scan starts, not when it ends.
                        MBText = "搜索DradaTix"; IsMenuVisible = false;
                    }
                  
                   
                }
                else 
                {
                    EnableAdapterExecute(this);
                }
            }



            /// <summary>
            /// Runs at construction and again whenever Bluetooth turns on. It reconnects to the
            /// stored device id without a scan, and it also runs the permission factory.
            /// </summary>
            async void DiscoveryExecute(object sender, EventArgs e)
            {
                if (BluetoothEnabled)
                {
                    // A null popup from the factory is taken as missing permission. The popup
                    // instance itself is not otherwise used.
                    var popup = await BluetoothPage.CreateWithPermissionRequest();
                    if (popup == null)
                    {
                        DependencyService.Get<IToast>().Show("未获取到定位权限", true);
                        return;
                    }
                    // When the stored id is non-empty, a direct reconnect is tried. Otherwise
                    // nothing happens, and the user must scan manually.
                    if (PreferenceManager.Guid != String.Empty)
                    {
                        BtnText = "搜索";
                     try
                     {
                         // Failures, including a stored string that new Guid cannot parse, are
                         // swallowed. Success is judged only by reading ConnectedDevice
                         // afterwards.
                         await adapter.ConnectToKnownDeviceAsync(new Guid(PreferenceManager.Guid), new ConnectParameters(true, false));
                     }
                     catch { }
                        if (ConnectedDevice != null)
                        {
                            DependencyService.Get<IToast>().Show("已自动连接到：" + ConnectedDevice.Name, true);
                            // On success the popup closes with a toast naming the device. Either
                            // way, the button text is restored afterwards.
                            PopupTools.ClosePopuo(true);
                        }
                        BtnText = "搜索DradaTix";
                    }
                }
                else
                {

                    EnableAdapterExecute(this);
                }
            }
           

            public void UnregisterEvents()
            {
                ble.StateChanged -= Ble_StateChanged;
                adapter.DeviceConnected -= Adapter_DeviceConnected;
                adapter.DeviceDisconnected -= Adapter_DeviceDisconnected;
                adapter.DeviceDiscovered -= Adapter_DeviceDiscovered;
                adapter.ScanTimeoutElapsed -= Adapter_ScanTimeoutElapsed;
            }

            public void RegisterEvents()
            {
                // The event list matches UnregisterEvents exactly. Adding a handler here without
                // removing it there would leave it attached to the shared adapter after the popup
                // closes.
                ble.StateChanged += Ble_StateChanged;
                adapter.DeviceConnected += Adapter_DeviceConnected;
                adapter.DeviceDisconnected += Adapter_DeviceDisconnected;
                adapter.DeviceDiscovered += Adapter_DeviceDiscovered;
                adapter.ScanTimeoutElapsed += Adapter_ScanTimeoutElapsed;
            }
            private async void TestExecute(object obj)
            {
                // The single byte in this buffer is the whole payload written to the
                // characteristic.
                byte[] MessageBuffer = { 0x38 };
                if (ble.IsOn)
                {
                    // The write goes only to the first connected device, and only while Bluetooth
                    // is on and at least one device is connected.
                    if ((adapter.ConnectedDevices?.Count ?? 0) > 0)
                    {
                        // The service and then the characteristic are looked up by the same UUIDs
                        // used for scanning. The chained awaits must run in this order because
                        // each lookup needs the previous result.
                        await (await (await adapter.ConnectedDevices.ElementAt(0)
                            .GetServiceAsync(Guid.Parse(SERVICE_UUID))).GetCharacteristicAsync((Guid.Parse(CHARACTERISTIC_UUID)))).
                            WriteAsync(MessageBuffer);
                    }
                }
            }
            private void Adapter_ScanTimeoutElapsed(object sender, EventArgs e)
            {
                // Raised so Title leaves the scanning text once the scan stops on its own.
                OnPropertyChanged(nameof(Title));
            }

            private void Adapter_DeviceDiscovered(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs e)
            {
                // The list object may be the same instance, so this notification is what makes
                // bindings re-read Devices.
                OnPropertyChanged(nameof(Devices));
            }

            private void Adapter_DeviceConnected(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs e)
            {
                // Both properties are computed from the adapter, so each connection change must
                // raise them explicitly.
                OnPropertyChanged(nameof(ConnectedDevice));
                OnPropertyChanged(nameof(Title));
            }
            private void Adapter_DeviceDisconnected(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs e)
            {
                OnPropertyChanged(nameof(ConnectedDevice));
                OnPropertyChanged(nameof(Title));
                // The toast text comes from translated prefix and suffix strings around the device
                // name.
                DependencyService.Get<IToast>().Show(Strings["BluetoothDevices"] + e.Device.Name + Strings["Disconnected"], true);
            }

            private void Ble_StateChanged(object sender, Plugin.BLE.Abstractions.EventArgs.BluetoothStateChangedArgs e)
            {
                OnPropertyChanged(nameof(BluetoothEnabled));
                // Only a change to on triggers work: it repeats the automatic reconnect. A change
                // to off only refreshes BluetoothEnabled.
                if (BluetoothEnabled)
                {
                    DiscoveryExecute(this, new EventArgs());
                }
            }

            private async void ConnectExecute(object obj)
            {
                try
                {
                    // The IsConnecting guard ignores taps while a connect is already running.
                    if (BluetoothEnabled && !IsConnecting)
                    {
                       
                        IsConnecting = true;
                        DependencyService.Get<IToast>().Show(Strings["Connecting"] + "...", true);
                        // Disconnects devices one at a time until ConnectedDevice reads null, so
                        // the new connection is the only one. ConnectedDevice always returns the
                        // first entry.
                        while (ConnectedDevice != null)
                        {
                            await adapter.DisconnectDeviceAsync(ConnectedDevice);
                        }

                        // The command parameter must be an IDevice. Any other type throws here and
                        // goes to the catch.
                        IDevice device = (IDevice)obj;
                        await adapter.ConnectToDeviceAsync(device, new ConnectParameters(true, false));
                        // Scanning stops after the connect, so Title falls through to the device
                        // name.
                        await adapter.StopScanningForDevicesAsync();
                        OnPropertyChanged(nameof(Title));
                        IsConnecting = false;
                        if (ConnectedDevice != null)
                        {
                            // The stored id is what DiscoveryExecute later reconnects to
                            // automatically.
                            PreferenceManager.Guid = device.Id.ToString();
                            DependencyService.Get<IToast>().Show(Strings["IsConnected"] + ConnectedDevice.Name, true);
                            PopupTools.ClosePopuo(true);
                        }
                    }
                }
                catch
                {
                    // IsConnecting is reset here because the assignment inside the try is skipped
                    // when an await throws.
                    DependencyService.Get<IToast>().Show(Strings["FailedDevice"], true);
                    IsConnecting = false;
                }
                // Runs after every path, including failure, Bluetooth off and a connect already in
                // progress, so the command always closes the popup.
                PopupTools.ClosePopuo(true);

            }

            private void EnableAdapterExecute(object obj)
            {
                try
                {
                    // The returned task is not awaited, so this catch only sees exceptions thrown
                    // before the call returns.
                    DependencyService.Get<IBluetooth>().EnableAdapterAsync();
                }
                catch (Exception)
                {
                }
            }
        }
    }
}

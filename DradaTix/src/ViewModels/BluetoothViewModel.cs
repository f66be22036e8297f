/*
 * Drives the Bluetooth LE device page. It scans for devices advertising SERVICE_UUID whose names
 * contain NAME_PREFIX, connects to the one the user picks, saves its id in PreferenceManager.Guid,
 * and can write a single test byte to CHARACTERISTIC_UUID. Connection and scan state live in the
 * shared Plugin.BLE adapter, so most properties read the adapter live, and the adapter event
 * handlers only raise PropertyChanged so bindings re-read them. RegisterEvents attaches those
 * handlers and UnregisterEvents detaches them. Scans start from the Discovery command, a
 * "DiscoveryBlu" message, or the adapter turning on.
 */
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using DradaTix.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class BluetoothViewModel : BaseViewModel
    {
        public const string SERVICE_UUID = "0000ffe0-0000-1000-8000-00805f9b34fb";
        public const string CHARACTERISTIC_UUID = "0000ffe1-0000-1000-8000-00805f9b34fb";
        public const string NAME_PREFIX = "Cyvolor-DradaTix";

        IBluetoothLE ble = CrossBluetoothLE.Current; 
        IAdapter adapter = CrossBluetoothLE.Current.Adapter; 


        /// <summary>
        /// The adapter fills this list itself; Adapter_DeviceDiscovered only tells the binding to
        /// re-read it.
        /// </summary>
        public IReadOnlyList<IDevice> Devices => adapter.DiscoveredDevices;

        /// <summary>
        /// Title is computed from adapter state in priority order: connecting, then scanning, then
        /// no device, then the connected device's name. It has no setter, so every change to those
        /// inputs must raise PropertyChanged for Title explicitly.
        /// </summary>
        public string Title
        {
            get
            {
                if (IsConnecting)
                    return Strings["Connecting"];
                else if (IsScanning) return Strings["Scanning"];
                else if (ConnectedDevice == null) return Strings["UnconnectedDevice"];
                else return ConnectedDevice.Name;
            }
        }

        public IDevice ConnectedDevice
        {
            get
            {
                IDevice device=null;
                try
                {
                   // ElementAt(0) throws on an empty list, and that exception is swallowed. With
                   // no connected device the property returns null, as it does when
                   // ConnectedDevices is null.
                   device = adapter.ConnectedDevices?.ElementAt(0);
                }catch(Exception e)
                {
                    
                }
                return device;
            }
        }

        public bool IsScanning => adapter.IsScanning;

        public bool BluetoothEnabled => ble.IsOn;

        bool _isConnecting = false;
        public bool IsConnecting
        {
            get => _isConnecting;
            set
            {
                if (_isConnecting == value)
                    return;

                _isConnecting = value;
                // Title depends on IsConnecting, so it is notified along with the flag.
                OnPropertyChanged(nameof(Title));
                OnPropertyChanged(nameof(IsConnecting));
            }
        }

        private ICommand _connect;
        private ICommand _discovery;
        private ICommand _test;
        private ICommand _enableAdapter;
        private ICommand _know;

        public ICommand Connect { get => _connect; set => SetProperty(ref _connect, value); }
        public ICommand Discovery { get => _discovery; set => SetProperty(ref _discovery, value); }
        public ICommand Test { get => _test; set => SetProperty(ref _test, value); }
        public ICommand EnableAdapter { get => _enableAdapter; set => SetProperty(ref _enableAdapter, value); }
        public ICommand Know { get => _know; set => SetProperty(ref _know, value); }

        public BluetoothViewModel()
        {
            Discovery = new Command(DiscoveryExecute);
            Connect = new Command(ConnectExecute);
            Test = new Command(TestExecute);
            EnableAdapter = new Command(EnableAdapterExecute);
            Know = new Command(KnowExecute);// 了解
            // Any "DiscoveryBlu" message sent with an object sender starts a scan through
            // DiscoveryExecute with a null parameter.
            MessagingCenter.Subscribe<Object>(this, "DiscoveryBlu", o =>
           {
               DiscoveryExecute(null);
           });
        }

        private void KnowExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new UnderstandRGB("了解DradaTix", "http://manual.scanner-docs.example:9999/link-rgb/"));

        }

        private async void AutoConnection()
        {
            try
            {
                if (BluetoothEnabled)
                {
                    await adapter.StartScanningForDevicesAsync(serviceUuids: new Guid[] { new Guid(SERVICE_UUID) }, deviceFilter: (device) => device.Name?.Contains(NAME_PREFIX) ?? false);
                    OnPropertyChanged(nameof(Title));
                    if (PreferenceManager.Guid != string.Empty )
                    {
                        await adapter.ConnectToKnownDeviceAsync(new Guid(PreferenceManager.Guid), new ConnectParameters(true, false));
                        
                        if (ConnectedDevice != null) {
                            DependencyService.Get<IToast>().Show("已自动连接到：" + ConnectedDevice.Name,true);
                        }

                    }
                }
                else
                {
                    EnableAdapter.Execute(null);
                }
               
            }
            catch (Exception er)
            {
                DependencyService.Get<IToast>().Show("自动连接失败", true);
            }
        }

        /// <summary>
        /// Removes the handlers added by RegisterEvents. Each RegisterEvents call adds them again,
        /// so registering twice without unregistering delivers every event twice.
        /// </summary>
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
            ble.StateChanged += Ble_StateChanged;
            adapter.DeviceConnected += Adapter_DeviceConnected;
            adapter.DeviceDisconnected += Adapter_DeviceDisconnected;
            adapter.DeviceDiscovered += Adapter_DeviceDiscovered;
            adapter.ScanTimeoutElapsed += Adapter_ScanTimeoutElapsed;
        }

        private async void TestExecute(object obj)
        {
            byte[] MessageBuffer=new byte[] { 0x38 };
            try
            {
                if (ble.IsOn)
                {
                    // The write happens only when the adapter is on and at least one device is
                    // connected. The service and characteristic of the first connected device are
                    // looked up on every call, and any exception is logged.
                    if ((adapter.ConnectedDevices?.Count ?? 0) > 0)
                    {
                        IService service = await adapter.ConnectedDevices.ElementAt(0).GetServiceAsync(Guid.Parse(SERVICE_UUID));
                        ICharacteristic characteristic = await service.GetCharacteristicAsync(Guid.Parse(CHARACTERISTIC_UUID));

                        await characteristic.WriteAsync(MessageBuffer);
                    }
                }
            }
            catch (Exception er)
            {
                App.Logger.Error(er);
            }
        }

        private void Adapter_ScanTimeoutElapsed(object sender, EventArgs e)
        {
            // When the scan times out, IsScanning changes, so Title is refreshed to drop the
            // scanning text.
            OnPropertyChanged(nameof(Title));
        }

        ~BluetoothViewModel()
        {
            ble.Adapter.StopScanningForDevicesAsync();
        }

        private void Adapter_DeviceDiscovered(object sender, DeviceEventArgs e)
        {
            OnPropertyChanged(nameof(Devices));
        }

        private void Adapter_DeviceConnected(object sender, DeviceEventArgs e)
        {
            // A connect event changes both ConnectedDevice and the name shown by Title.
            OnPropertyChanged(nameof(ConnectedDevice));
            OnPropertyChanged(nameof(Title));
        }

        private void Adapter_DeviceDisconnected(object sender, DeviceEventArgs e)
        {
            OnPropertyChanged(nameof(ConnectedDevice));
            OnPropertyChanged(nameof(Title));
            // The toast joins a localized prefix, the device name and a localized suffix.
            DependencyService.Get<IToast>().Show(Strings["BluetoothDevices"] + e.Device.Name + Strings["Disconnected"],true);
        }

        private void Ble_StateChanged(object sender, BluetoothStateChangedArgs e)
        {
            OnPropertyChanged(nameof(BluetoothEnabled));
            // When the adapter turns on, a scan starts. This completes the path where
            // DiscoveryExecute asked the platform to enable Bluetooth.
            if (BluetoothEnabled)
            {
                Discovery.Execute(null);
            }
        }

        private async void ConnectExecute(object param)
        {
            try
            {
                // The IsConnecting check keeps a second tap from starting a parallel connection
                // while one is in progress.
                if (BluetoothEnabled && !IsConnecting)
                {
                    IsConnecting = true;
                    DependencyService.Get<IToast>().Show(Strings["Connecting"]+"...",true);
                    // ConnectedDevice is re-read on each pass, so every currently connected device
                    // is disconnected, one at a time, before the new one is connected.
                    while (ConnectedDevice != null)
                    {
                        await adapter.DisconnectDeviceAsync(ConnectedDevice);
                    }
                    // The parameter must be the IDevice chosen in the view. Any other type throws
                    // here and falls into the catch, which shows the failure toast and clears
                    // IsConnecting.
                    var device = (IDevice)param;
                    await adapter.ConnectToDeviceAsync(device, new ConnectParameters(true, false));
                    // Scanning is stopped only after the connect attempt has returned.
                    await adapter.StopScanningForDevicesAsync();
                    OnPropertyChanged(nameof(Title));
                    IsConnecting = false;
                    // Only a confirmed connection saves the device id and navigates back through
                    // GoBack. IsConnecting is already cleared at this point either way.
                    if (ConnectedDevice != null) {
                        PreferenceManager.Guid = device.Id.ToString();
                        DependencyService.Get<IToast>().Show(Strings["IsConnected"] + ConnectedDevice.Name, true);
                        GoBack.Execute(null);
                    }   
                }
            }
            catch
            {
                DependencyService.Get<IToast>().Show(Strings["FailedDevice"], true);
                IsConnecting = false;
            }

        }

        [Obsolete]
        private async void DiscoveryExecute(object param)
        {
            try
            {
                if (BluetoothEnabled)
                {
                    // A device passes the filter only if its advertised name contains NAME_PREFIX;
                    // a null name is rejected. The await returns once scanning ends, and Title is
                    // then refreshed.
                    await adapter.StartScanningForDevicesAsync(serviceUuids: new Guid[] { new Guid(SERVICE_UUID) }, deviceFilter: (device) => device.Name?.Contains(NAME_PREFIX) ?? false);
                    OnPropertyChanged(nameof(Title));

                }
                else
                {
                    // With the adapter off, the platform IBluetooth service is asked to enable it.
                    // Ble_StateChanged starts the scan once it is on.
                    await DependencyService.Get<IBluetooth>().EnableAdapterAsync();
                }
            }
            catch(Exception er)
            {
                App.Logger.Error(er);
            }

        }

        private void EnableAdapterExecute(object param)
        {
            try
            {
                DependencyService.Get<IBluetooth>().EnableAdapterAsync();
            }
            catch (Exception exception)
            {
            }
        }
    }
}

// Stand-in for the Plugin.BLE adapter, which NuGet does not serve here: scans find the host's one
// turntable (when the adapter is on), connections are kept in a list, and writes to the turntable's
// service 0000ffe0 / characteristic 0000ffe1 go to CrossBluetoothLE.StandIn.Written.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;

namespace Plugin.BLE;

/// <summary>
/// Imitates the Plugin.BLE adapter with at most one device, the named turntable. A scan adds that
/// device if it passes the filters, then ends within the call and raises ScanTimeoutElapsed at
/// once, where Plugin.BLE keeps scanning until its ScanTimeout elapses or the scan is stopped.
/// Turning the adapter off clears the found devices and disconnects each connected one.
/// </summary>
class Radio : IBluetoothLE, IAdapter
{
    readonly List<IDevice> discovered = new List<IDevice>();
    readonly List<IDevice> connected = new List<IDevice>();
    Turntable turntable;

    public IAdapter Adapter => this;

    public bool IsOn { get; private set; } = true;

    public bool IsScanning { get; private set; }

    public IReadOnlyList<IDevice> DiscoveredDevices
    {
        get { lock (discovered) return discovered.ToArray(); }
    }

    public IReadOnlyList<IDevice> ConnectedDevices
    {
        get { lock (connected) return connected.ToArray(); }
    }

    public event EventHandler<BluetoothStateChangedArgs> StateChanged;
    public event EventHandler<DeviceEventArgs> DeviceDiscovered;
    public event EventHandler<DeviceEventArgs> DeviceConnected;
    public event EventHandler<DeviceEventArgs> DeviceDisconnected;
    public event EventHandler ScanTimeoutElapsed;

    // The turntable in range, or null when the host names none or the adapter is off.
    Turntable InRange
    {
        get
        {
            var name = CrossBluetoothLE.StandIn.TurntableName;
            if (!IsOn || name == null)
                return null;
            if (turntable?.Name != name)
                turntable = new Turntable(this, name);
            return turntable;
        }
    }

    public void SetOn(bool on)
    {
        if (IsOn == on)
            return;
        IsOn = on;
        if (!on)
        {
            lock (discovered) discovered.Clear();
            foreach (var device in ConnectedDevices)
                Disconnect(device);
        }
        StateChanged?.Invoke(this, new BluetoothStateChangedArgs());
    }

    public async Task StartScanningForDevicesAsync(Guid[] serviceUuids = null, Func<IDevice, bool> deviceFilter = null)
    {
        lock (discovered) discovered.Clear();
        IsScanning = true;
        var device = InRange;
        if (device != null && (serviceUuids == null || serviceUuids.Length == 0 || serviceUuids.Contains(Turntable.ServiceId))
            && (deviceFilter == null || deviceFilter(device)))
        {
            lock (discovered) discovered.Add(device);
            DeviceDiscovered?.Invoke(this, new DeviceEventArgs(device));
        }
        // The scan ends at once: there is nothing more to find.
        if (IsScanning)
        {
            IsScanning = false;
            ScanTimeoutElapsed?.Invoke(this, System.EventArgs.Empty);
        }
    }

    public async Task StopScanningForDevicesAsync() => IsScanning = false;

    // A link comes up later than the call, as a radio's does.
    public async Task ConnectToDeviceAsync(IDevice device, ConnectParameters connectParameters = default)
    {
        await Task.Yield();
        Connect(device?.Id ?? Guid.Empty);
    }

    public async Task<IDevice> ConnectToKnownDeviceAsync(Guid deviceGuid, ConnectParameters connectParameters = default)
    {
        await Task.Yield();
        // Out of range the phone waits for the device to come back (auto-connect); none comes here.
        if (IsOn && InRange?.Id != deviceGuid)
            await new TaskCompletionSource().Task;
        return Connect(deviceGuid);
    }

    public async Task DisconnectDeviceAsync(IDevice device) => Disconnect(device);

    IDevice Connect(Guid id)
    {
        var device = InRange;
        if (device == null || device.Id != id)
            throw new DeviceConnectionException(IsOn ? $"Device {id} is not in range." : "Bluetooth is off.");
        lock (connected)
        {
            if (connected.Contains(device))
                return device;
            connected.Add(device);
        }
        DeviceConnected?.Invoke(this, new DeviceEventArgs(device));
        return device;
    }

    void Disconnect(IDevice device)
    {
        lock (connected)
            if (!connected.Remove(device))
                return;
        DeviceDisconnected?.Invoke(this, new DeviceEventArgs(device));
    }

    bool IsConnected(IDevice device)
    {
        lock (connected) return IsOn && connected.Contains(device);
    }

    // The turntable is its own (only) service and characteristic.
    class Turntable : IDevice, IService, ICharacteristic
    {
        public static readonly Guid ServiceId = Guid.Parse("0000ffe0-0000-1000-8000-00805f9b34fb");
        static readonly Guid CharacteristicId = Guid.Parse("0000ffe1-0000-1000-8000-00805f9b34fb");

        readonly Radio radio;

        public Turntable(Radio radio, string name)
        {
            this.radio = radio;
            Name = name;
            // The id is an MD5 hash of the name, so a turntable with the same name keeps the same
            // Guid across scans and restarts; Plugin.BLE takes a device's id from the platform
            // instead.
            Id = new Guid(MD5.HashData(Encoding.UTF8.GetBytes(name)));
        }

        public Guid Id { get; }

        public string Name { get; }

        public async Task<IService> GetServiceAsync(Guid id) => id == ServiceId ? this : null;

        public async Task<ICharacteristic> GetCharacteristicAsync(Guid id) => id == CharacteristicId ? this : null;

        public async Task WriteAsync(byte[] data)
        {
            if (!radio.IsConnected(this))
                throw new DeviceConnectionException($"{Name} is not connected.");
            CrossBluetoothLE.StandIn.OnWritten(data.ToArray());
        }
    }
}

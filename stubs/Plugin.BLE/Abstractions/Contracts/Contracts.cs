// Stand-in for the Plugin.BLE contracts, which NuGet does not serve here: the members the app uses.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE.Abstractions.Contracts;

public interface IBluetoothLE
{
    IAdapter Adapter { get; }

    bool IsOn { get; }

    event EventHandler<BluetoothStateChangedArgs> StateChanged;
}

public interface IAdapter
{
    bool IsScanning { get; }

    IReadOnlyList<IDevice> DiscoveredDevices { get; }

    IReadOnlyList<IDevice> ConnectedDevices { get; }

    event EventHandler<DeviceEventArgs> DeviceDiscovered;

    event EventHandler<DeviceEventArgs> DeviceConnected;

    event EventHandler<DeviceEventArgs> DeviceDisconnected;

    event EventHandler ScanTimeoutElapsed;

    Task StartScanningForDevicesAsync(Guid[] serviceUuids = null, Func<IDevice, bool> deviceFilter = null);

    Task StopScanningForDevicesAsync();

    Task ConnectToDeviceAsync(IDevice device, ConnectParameters connectParameters = default);

    Task<IDevice> ConnectToKnownDeviceAsync(Guid deviceGuid, ConnectParameters connectParameters = default);

    Task DisconnectDeviceAsync(IDevice device);
}

public interface IDevice
{
    Guid Id { get; }

    string Name { get; }

    Task<IService> GetServiceAsync(Guid id);
}

public interface IService
{
    Task<ICharacteristic> GetCharacteristicAsync(Guid id);
}

public interface ICharacteristic
{
    /// <summary>
    /// Here a bare Task with no token; Plugin.BLE's WriteAsync also takes a CancellationToken and
    /// returns a result for the write.
    /// </summary>
    Task WriteAsync(byte[] data);
}

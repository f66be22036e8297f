// Stand-in for the Plugin.BLE event arguments, which NuGet does not serve here.
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.BLE.Abstractions.EventArgs;

public class DeviceEventArgs : System.EventArgs
{
    public DeviceEventArgs(IDevice device)
    {
        Device = device;
    }

    public IDevice Device { get; }
}

public class BluetoothStateChangedArgs : System.EventArgs
{
}

// Stand-in for the Plugin.BLE DeviceConnectionException, which NuGet does not serve here: thrown when
// the adapter is off, the device is not in range, or a write goes to a device that is not connected.
using System;

namespace Plugin.BLE.Abstractions.Exceptions;

public class DeviceConnectionException : Exception
{
    public DeviceConnectionException(string message) : base(message)
    {
    }
}

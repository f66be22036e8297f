// Stand-in for the Plugin.BLE ConnectParameters, which NuGet does not serve here: the stand-in link
// has no transport options, so the values are accepted and not used.
namespace Plugin.BLE.Abstractions;

public struct ConnectParameters
{
    public ConnectParameters(bool autoConnect = false, bool forceBleTransport = false)
    {
    }
}

// Stand-in for the Plugin.BLE entry point, which NuGet does not serve here. The phone's radio is not
// rebuilt: Current is a device stand-in with at most one turntable, which the host (the phone
// stand-in) configures through StandIn.
using System;

namespace Plugin.BLE;

public static class CrossBluetoothLE
{
    static Radio radio = new Radio();

    public static Abstractions.Contracts.IBluetoothLE Current => radio;

    public static class StandIn
    {
        // A phone starting: a new adapter, on, with nothing discovered or connected and no listeners.
        public static void Start(string turntableName)
        {
            radio = new Radio();
            TurntableName = turntableName;
        }

        // Name of the turntable in range; null means none.
        public static string TurntableName { get; set; }

        // Adapter on/off (on at start); a change raises StateChanged, and turning it off drops all connections.
        public static bool IsOn
        {
            get => radio.IsOn;
            set => radio.SetOn(value);
        }

        // Raised for each characteristic write with the bytes written (on the writer's thread).
        public static event Action<byte[]> Written;

        internal static void OnWritten(byte[] data) => Written?.Invoke(data);
    }
}

/*
 * Holds a Bluetooth device's name and address as plain strings.
 */
namespace DradaTix.Models
{
    public class BluetoothDevice
    {
        public string Name { set; get; }

        public string Address { set; get; }
    }
}

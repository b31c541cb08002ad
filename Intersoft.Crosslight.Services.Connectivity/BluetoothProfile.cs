/*
 * Bluetooth profile of a device. HID is 0, so any non-SPP UUID leaves HID.
 */
namespace Intersoft.Crosslight.Services.Connectivity
{
    public enum BluetoothProfile
    {
        HID = 0,
        SPP = 1
    }
}

/*
 * Adapter power and connection states in one enum. None is 0 and the default, and
 * IBluetoothListener callbacks receive these values.
 */
namespace Intersoft.Crosslight.Services.Connectivity
{
    public enum BluetoothState
    {
        None = 0,
        Connected = 1,
        Connecting = 2,
        Disconnected = 3,
        Disconnecting = 4,
        Off = 5,
        On = 6,
        TurningOff = 7,
        TurningOn = 8
    }
}

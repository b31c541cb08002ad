namespace Intersoft.Crosslight.Services.Connectivity
{
    /// <summary>
    /// Ethernet is the default value 0.
    /// </summary>
    public enum ConnectionType
    {
        Ethernet,
        Bluetooth,
        USB,
    }
}

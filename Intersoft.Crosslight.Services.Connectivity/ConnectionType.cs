namespace Intersoft.Crosslight.Services.Connectivity
{
    /// <summary>
    /// Ethernet is the default value 0; TCP and Network name the same IP-addressed kind.
    /// </summary>
    public enum ConnectionType
    {
        Ethernet,
        Bluetooth,
        USB,
        BLUETOOTH = Bluetooth,
        ETHERNET = Ethernet,
        TCP = Ethernet,
        Network = Ethernet,
    }
}

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// How the device is connected to the network.
    /// </summary>
    public enum NetworkConnectionStatus
    {
        NotReachable,
        ReachableViaWiFi,
        ReachableViaCarrierDataNetwork
    }
}

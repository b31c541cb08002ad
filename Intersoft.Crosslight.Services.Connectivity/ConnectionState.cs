namespace Intersoft.Crosslight.Services.Connectivity
{
    /// <summary>
    /// Disconnected is another name for None, the state after a disconnect.
    /// </summary>
    public enum ConnectionState
    {
        None,
        Connecting,
        Connected,
        Disconnected = None
    }
}

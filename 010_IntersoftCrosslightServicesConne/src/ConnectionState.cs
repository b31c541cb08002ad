namespace Intersoft.Crosslight.Services.Connectivity
{
    /// <summary>
    /// There is no Disconnected member; None is used after disconnect.
    /// </summary>
    public enum ConnectionState
    {
        None,
        Connecting,
        Connected
    }
}

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Handles a change of the network state.
    /// </summary>
    public delegate void ReachabilityChangesDelegate(object sender, ReachabilityEventArgs e);
}

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// The kind of message a banner shows.
    /// </summary>
    public enum BannerPresenterState
    {
        Information,
        Alert
    }
}

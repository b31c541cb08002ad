namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// Shows a banner message over the current view.
    /// </summary>
    public interface IBannerPresenter : IPresenter
    {
    }
}

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// How a banner is shown or hidden: the kind of its message and how long it slides, in milliseconds.
    /// </summary>
    public class BannerPresenterOptions
    {
        public BannerPresenterState State { get; set; }

        public long AnimationDuration { get; set; }
    }
}

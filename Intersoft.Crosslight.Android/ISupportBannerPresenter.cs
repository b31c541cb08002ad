/*
 * Shows warning, error or success banners with a message, or hides them, each taking an animation
 * duration.
 */
namespace Intersoft.Crosslight.Android
{
    public interface ISupportBannerPresenter
    {
        void ShowWarningBanner (string message, long animationDurtion);
        void ShowErrorBanner (string message, long animationDurtion);
        void ShowSuccessBanner (string message, long animationDurtion);
        void Hide (long animationDurtion);
    }
}

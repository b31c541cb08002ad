namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Opens web pages in the device's browser.
    /// </summary>
    public interface IBrowserService : IMobileComponentService
    {
        /// <summary>Opens a web page.</summary>
        void Navigate(string url);
    }
}

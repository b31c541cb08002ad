namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Opens web pages in the device's browser.
    /// </summary>
    public interface IBrowserService : IMobileComponentService
    {
    }
}

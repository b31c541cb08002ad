namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Sends text messages.
    /// </summary>
    public interface IMessagingService : IMobileComponentService
    {
    }
}

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Schedules local notifications.
    /// </summary>
    public interface INotificationService : IMobileComponentService
    {
    }
}

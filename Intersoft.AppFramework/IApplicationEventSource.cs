using Intersoft.Crosslight;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Logs the events of the application: its life cycle, navigation, notifications and synchronization.
    /// </summary>
    public interface IApplicationEventSource
    {
        void Activated();

        void Deactivated();

        void DeviceTokenReceived(DeviceToken token);

        void Navigated(IViewModel viewModel, NavigatedParameter parameter);

        void NotificationReceived(Notification notification);

        void Paused();

        void Resumed();

        void Started();

        void Terminated();

        void Synced(SyncContext context);

        void SyncCancelled(SyncContext context);
    }
}

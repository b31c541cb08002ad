/*
 * Contract for a platform provider that registers the device for push and receives the
 * registration outcome.
 */
namespace Intersoft.Crosslight.Services.PushNotification
{
    public interface IPushNotificationProvider
    {
        void OnRegistrationError(string errorMessage);

        void OnRegistrationSuccess(DeviceToken deviceToken);

        void RegisterDevice();
    }
}

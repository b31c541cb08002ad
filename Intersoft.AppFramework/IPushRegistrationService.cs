/*
 * Declares the contract for push-notification setup: getting registration data, reading the saved
 * device token, and saving a token together with its user and a flag recording whether
 * registration succeeded. Each Should… query returns a bool a caller can test before calling the
 * matching Register… or Update… method, for push notifications as a whole or for one device token
 * and user.
 */
using Intersoft.Crosslight;
using System.Threading.Tasks;
using Intersoft.AppFramework.PushNotification;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Represents a push registration service.
    /// </summary>
    public interface IPushRegistrationService : IService
    {
        /// <summary>
        /// Gets the registration async.
        /// </summary>
        Task<DeviceTokenRegistrationData> GetRegistrationDataAsync();

        Task<DeviceToken> GetSavedDeviceTokenAsync();

        Task SaveDeviceTokenAsync(DeviceToken deviceToken, IUser user, bool isRegistrationSucceed);

        Task<bool> ShouldRegisterDeviceTokenAsync(DeviceToken receivedDeviceToken);

        Task<bool> ShouldUpdateDeviceTokenAsync(DeviceToken deviceToken, IUser user);

        Task<bool> ShouldRegisterPushNotificationAsync();

        Task RegisterPushNotificationAsync();

        Task RegisterDeviceTokenAsync(DeviceToken deviceToken, IUser user);

        Task UpdateDeviceTokenAsync(DeviceToken deviceToken, IUser user);
    }
}

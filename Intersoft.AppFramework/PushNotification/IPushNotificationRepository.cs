/*
 * Registers a bare device token, or updates a token tied to a user id; both report their outcome
 * as a bool.
 */
using Intersoft.Crosslight;
using Intersoft.AppFramework.Models;
using System.Threading.Tasks;

namespace Intersoft.AppFramework.PushNotification
{
    public interface IPushNotificationRepository
    {
        Task<bool> RegisterDeviceTokenAsync(DeviceToken token);

        Task<bool> UpdateDeviceTokenAsync(UserDeviceToken userDeviceToken);
    }
}

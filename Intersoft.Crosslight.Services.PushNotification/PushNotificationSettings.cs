/*
 * Holds per-platform push configuration values, plus a constant key name for device token data.
 */
namespace Intersoft.Crosslight.Services.PushNotification
{
    public class PushNotificationSettings
    {
        public const string DeviceTokenData = "DeviceTokenData";

        public int GoogleIconResourceId { get; set; }

        public string GoogleProjectId { get; set; }

        public string WindowsPhoneChannelName { get; set; }
    }
}

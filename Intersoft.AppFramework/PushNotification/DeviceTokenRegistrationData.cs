using Intersoft.Crosslight;

namespace Intersoft.AppFramework.PushNotification
{
    /// <summary>
    /// Device Registration Data.
    /// Used to register devices on a WebApi backend.
    /// </summary>
    public class DeviceTokenRegistrationData
    {
        /// <summary>
        /// Device push notification token.
        /// </summary>
        public DeviceToken DeviceToken { get; set; }

        /// <summary>
        /// Flag that specifies wether the registration was done.
        /// </summary>
        public bool IsRegistered { get; set; }

        /// <summary>
        /// User Id.
        /// </summary>
        public string UserId { get; set; }
    }
}

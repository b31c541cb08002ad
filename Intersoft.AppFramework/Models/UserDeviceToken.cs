using Intersoft.Crosslight;

namespace Intersoft.AppFramework.Models
{
    /// <summary>
    /// Represents a user device token.
    /// </summary>
    public class UserDeviceToken : DeviceToken
    {
        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>
        /// The user id.
        /// </value>
        public string UserId { get; set; }
    }
}

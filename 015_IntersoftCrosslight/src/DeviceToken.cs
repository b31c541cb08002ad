using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// The push notification token of a device.
    /// </summary>
    public class DeviceToken
    {
        public string Token { get; set; }

        public OSKind OperatingSystem { get; set; }
    }
}

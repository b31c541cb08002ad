using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// The device an app runs on.
    /// </summary>
    public class DeviceInfo
    {
        public DeviceKind Kind { get; set; }

        public string Manufacturer { get; set; }

        public string Model { get; set; }

        public string Name { get; set; }
    }
}

using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// A circular region around a coordinate.
    /// </summary>
    public class LocationRegion
    {
        public LocationCoordinate Center { get; set; }

        public double Radius { get; set; }

        public string Name { get; set; }
    }
}

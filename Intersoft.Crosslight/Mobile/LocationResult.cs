using System;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// The location that a location request found, or its error.
    /// </summary>
    public class LocationResult
    {
        public LocationResult(Location location)
        {
            this.Location = location;
        }

        public LocationResult(Exception error)
        {
            this.Error = error;
        }

        public Location Location { get; private set; }

        public Exception Error { get; private set; }
    }
}

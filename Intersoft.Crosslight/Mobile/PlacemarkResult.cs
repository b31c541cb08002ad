using System;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// The placemark that a geocoding request found, or its error.
    /// </summary>
    public class PlacemarkResult
    {
        public PlacemarkResult(Placemark placemark)
        {
            this.Placemark = placemark;
        }

        public PlacemarkResult(Exception error)
        {
            this.Error = error;
        }

        public Placemark Placemark { get; private set; }

        public Exception Error { get; private set; }
    }
}

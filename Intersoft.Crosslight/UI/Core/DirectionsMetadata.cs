using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// The route a map asks directions for.
    /// </summary>
    public class DirectionsMetadata
    {
        public Placemark Origin { get; set; }

        public Placemark Destination { get; set; }

        public TravelMode TravelMode { get; set; }

        /// <summary>Gets or sets what to avoid ("tolls", "highways", "ferries"), joined with '|'.</summary>
        public string Avoid { get; set; }

        public bool IncludeAlternativeRoutes { get; set; }
    }
}

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.Android.Models
{
    /// <summary>
    /// Where a place is: its location and the area that shows it.
    /// </summary>
    [DataContract]
    public class GooglePlacesGeometry
    {
        [DataMember(Name = "location")]
        public GoogleGeometryLocation Location { get; set; }

        [DataMember(Name = "viewport")]
        public GoogleGeometryBounds Viewport { get; set; }
    }
}

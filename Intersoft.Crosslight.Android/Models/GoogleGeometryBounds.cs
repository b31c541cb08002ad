using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.Android.Models
{
    /// <summary>
    /// A rectangle in a geocoding answer.
    /// </summary>
    [DataContract]
    public class GoogleGeometryBounds
    {
        [DataMember(Name = "northeast")]
        public GoogleGeometryLocation NorthEast { get; set; }

        [DataMember(Name = "southwest")]
        public GoogleGeometryLocation SouthWest { get; set; }
    }
}

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.Android.Models
{
    /// <summary>
    /// A latitude and longitude in a geocoding answer.
    /// </summary>
    [DataContract]
    public class GoogleGeometryLocation
    {
        [DataMember(Name = "lat")]
        public double Latitude { get; set; }

        [DataMember(Name = "lng")]
        public double Longitude { get; set; }
    }
}

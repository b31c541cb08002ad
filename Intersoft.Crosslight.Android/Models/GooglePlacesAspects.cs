using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.Android.Models
{
    /// <summary>
    /// A rated aspect of a place.
    /// </summary>
    [DataContract]
    public class GooglePlacesAspects
    {
        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "rating")]
        public double Rating { get; set; }
    }
}

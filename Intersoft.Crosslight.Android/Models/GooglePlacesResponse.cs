using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.Android.Models
{
    /// <summary>
    /// The answer of the geocoding service for an address: its status and the places found.
    /// </summary>
    [DataContract]
    public class GooglePlacesResponse
    {
        [DataMember(Name = "status")]
        public string Status { get; set; }

        [DataMember(Name = "results")]
        public List<GooglePlacesResult> Results { get; set; }
    }
}

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.Android.Models
{
    /// <summary>
    /// A part of the address of a place.
    /// </summary>
    [DataContract]
    public class GooglePlacesAddressComponents
    {
        [DataMember(Name = "long_name")]
        public string LongName { get; set; }

        [DataMember(Name = "short_name")]
        public string ShortName { get; set; }

        [DataMember(Name = "types")]
        public List<string> Types { get; set; }
    }
}

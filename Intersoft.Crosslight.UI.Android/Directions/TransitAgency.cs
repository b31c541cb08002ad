using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// The agency that runs a transit line.
    /// </summary>
    [DataContract]
    public class TransitAgency
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "url")]
        public string Url { get; set; }

        [DataMember(Name = "phone")]
        public string Phone { get; set; }
    }
}

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// The vehicle of a transit line.
    /// </summary>
    [DataContract]
    public class Vehicle
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "icon")]
        public string Icon { get; set; }

        [DataMember(Name = "type")]
        public string TypeName { get; set; }
    }
}

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// A leg of a route, from one waypoint to the next.
    /// </summary>
    [DataContract]
    public class Leg
    {
        [DataMember(Name = "steps")]
        public List<Step> Steps { get; set; }

        [DataMember(Name = "distance")]
        public Distance Distance { get; set; }

        [DataMember(Name = "duration")]
        public Duration Duration { get; set; }

        [DataMember(Name = "start_location")]
        public Location StartLocation { get; set; }

        [DataMember(Name = "end_location")]
        public Location EndLocation { get; set; }

        [DataMember(Name = "start_address")]
        public string StartAddress { get; set; }

        [DataMember(Name = "end_address")]
        public string EndAddress { get; set; }
    }
}

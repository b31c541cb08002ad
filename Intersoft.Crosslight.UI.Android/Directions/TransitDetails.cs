using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// The transit part of a step.
    /// </summary>
    [DataContract]
    public class TransitDetails
    {
        [DataMember(Name = "arrival_stop")]
        public Stop ArrivalStop { get; set; }

        [DataMember(Name = "departure_stop")]
        public Stop DepartureStop { get; set; }

        [DataMember(Name = "headsign")]
        public string Headsign { get; set; }

        [DataMember(Name = "num_stops")]
        public int NumStops { get; set; }

        [DataMember(Name = "line")]
        public Line Line { get; set; }
    }
}

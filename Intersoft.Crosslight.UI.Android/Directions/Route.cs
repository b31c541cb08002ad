using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// A route of a directions answer.
    /// </summary>
    [DataContract]
    public class Route
    {
        [DataMember(Name = "summary")]
        public string Summary { get; set; }

        [DataMember(Name = "legs")]
        public List<Leg> Legs { get; set; }

        [DataMember(Name = "overview_polyline")]
        public OverviewPolyline OverviewPath { get; set; }

        [DataMember(Name = "bounds")]
        public Bounds Bounds { get; set; }

        [DataMember(Name = "copyrights")]
        public string Copyrights { get; set; }

        [DataMember(Name = "warnings")]
        public List<string> Warnings { get; set; }
    }
}

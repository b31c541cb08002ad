using System;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// A step of a leg in a directions answer.
    /// </summary>
    [DataContract]
    public class Step
    {
        /// <summary>
        /// The JSON travel mode ("DRIVING", "WALKING", "BICYCLING", "TRANSIT") is read by enum name, ignoring case.
        /// </summary>
        [DataMember(Name = "travel_mode")]
        internal string TravelModeStr
        {
            get { return this.TravelMode.ToString().ToUpperInvariant(); }
            set { this.TravelMode = (TravelMode)Enum.Parse(typeof(TravelMode), value, true); }
        }

        public TravelMode TravelMode { get; set; }

        [DataMember(Name = "html_instructions")]
        public string HtmlInstructions { get; set; }

        [DataMember(Name = "distance")]
        public Distance Distance { get; set; }

        [DataMember(Name = "duration")]
        public Duration Duration { get; set; }

        [DataMember(Name = "start_location")]
        public Location StartLocation { get; set; }

        [DataMember(Name = "end_location")]
        public Location EndLocation { get; set; }

        [DataMember(Name = "polyline")]
        public OverviewPolyline Polyline { get; set; }

        [DataMember(Name = "transit_details")]
        public TransitDetails TransitDetails { get; set; }
    }
}

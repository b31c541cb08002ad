using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// A transit line.
    /// </summary>
    [DataContract]
    public class Line
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "short_name")]
        public string ShortName { get; set; }

        [DataMember(Name = "color")]
        public string Color { get; set; }

        [DataMember(Name = "text_color")]
        public string TextColor { get; set; }

        [DataMember(Name = "url")]
        public string Url { get; set; }

        [DataMember(Name = "icon")]
        public string Icon { get; set; }

        [DataMember(Name = "agencies")]
        public List<TransitAgency> Agencies { get; set; }

        [DataMember(Name = "vehicle")]
        public Vehicle Vehicle { get; set; }
    }
}

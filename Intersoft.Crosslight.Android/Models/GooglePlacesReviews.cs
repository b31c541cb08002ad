using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.Android.Models
{
    /// <summary>
    /// A review of a place.
    /// </summary>
    [DataContract]
    public class GooglePlacesReviews
    {
        [DataMember(Name = "author_name")]
        public string AuthorName { get; set; }

        [DataMember(Name = "text")]
        public string Text { get; set; }

        [DataMember(Name = "rating")]
        public double Rating { get; set; }

        [DataMember(Name = "time")]
        public long Time { get; set; }
    }
}

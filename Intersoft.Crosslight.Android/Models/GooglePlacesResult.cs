using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.Android.Models
{
    /// <summary>
    /// A place of a geocoding answer.
    /// </summary>
    [DataContract]
    public class GooglePlacesResult
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "formatted_address")]
        public string FormattedAddress { get; set; }

        [DataMember(Name = "place_id")]
        public string PlaceId { get; set; }

        [DataMember(Name = "types")]
        public List<string> Types { get; set; }

        [DataMember(Name = "geometry")]
        public GooglePlacesGeometry Geometry { get; set; }

        [DataMember(Name = "address_components")]
        public List<GooglePlacesAddressComponents> AddressComponents { get; set; }

        [DataMember(Name = "photos")]
        public List<GooglePlacesPhotos> Photos { get; set; }

        [DataMember(Name = "reviews")]
        public List<GooglePlacesReviews> Reviews { get; set; }

        [DataMember(Name = "aspects")]
        public List<GooglePlacesAspects> Aspects { get; set; }

        [DataMember(Name = "rating")]
        public double Rating { get; set; }
    }
}

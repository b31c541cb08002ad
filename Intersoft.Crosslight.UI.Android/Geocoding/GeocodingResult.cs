/*
 * One match in a geocoding reply: its type tags, the formatted address text, the AddressComponent
 * pieces, the GeocodingGeometry with location and rectangles, and a partial-match flag. Every
 * property is a direct pass-through to its field, and each data member name is the snake_case key
 * it maps from.
 */
namespace Intersoft.Crosslight.UI.Android.Geocoding
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Runtime.Serialization;
    #endregion
    
    [DataContract]
    public class GeocodingResult
    {
        private List<string> types;
        private string formattedAddress;
        private List<AddressComponent> addressComponents;
        private GeocodingGeometry geometry;
        private bool isPartialMatch;
        
        [DataMember(Name = "types")]
        public List<string> Types
        {
            get { return types; }
            set { types = value; }
        }
        
        [DataMember(Name = "formatted_address")]       
        public string FormattedAddress
        {
            get { return formattedAddress; }
            set { formattedAddress = value; }
        }
        
        [DataMember(Name = "address_components")]
        public List<AddressComponent> AddressComponents
        {
            get { return addressComponents; }
            set { addressComponents = value; }
        }
        
        [DataMember(Name = "geometry")]
        public GeocodingGeometry Geometry
        {
            get { return geometry; }
            set { geometry = value; }
        }
        
        /// <summary>
        /// The backing field is a bool, so a result without this member reads as false rather than
        /// null.
        /// </summary>
        [DataMember(Name = "partial_match")]
        public bool PartialMatch
        {
            get { return isPartialMatch; }
            set { isPartialMatch = value; }
        }
    }
}

/*
 * Rectangle given by two corner Locations read from "southwest" and "northeast"; GeocodingGeometry
 * uses it for both its viewport and its bounds.
 */
namespace Intersoft.Crosslight.UI.Android.Geocoding
{
    #region Using Directives

    using System.Runtime.Serialization;
    #endregion

    [DataContract]
    public class FramedLocation
    {
        private Location southwest, northeast;
        
        [DataMember(Name = "southwest")]
        public Location SouthWest
        {
            get { return southwest; }
            set { southwest = value; }
        }
        
        [DataMember(Name = "northeast")]
        public Location NorthEast
        {
            get { return northeast; }
            set { northeast = value; }
        }
    }
}

/*
 * Geometry block of a geocoding result: the point Location, a location type, and the viewport and
 * bounds rectangles. Only the string form of the location type is a data member; LocationType
 * itself is not serialized and is filled through that string.
 */
namespace Intersoft.Crosslight.UI.Android.Geocoding
{
    #region Using Directives

    using System;
    #endregion
    using System.Runtime.Serialization;

    [DataContract]
    public class GeocodingGeometry
    {
        private Location location;
        private GeocodingLocationType locationType;
        private FramedLocation viewport;
        private FramedLocation bounds;
        
        [DataMember(Name = "location")]
        public Location Location
        {
            get { return location; }
            set { location = value; }
        }        
        
        /// <summary>
        /// Setting this runs a case-sensitive Enum.Parse, so the text must exactly match a
        /// GeocodingLocationType member name; an unknown name throws ArgumentException and null
        /// throws ArgumentNullException. Reading returns the enum name.
        /// </summary>
        [DataMember(Name = "location_type")]
        internal string LocationTypeStr
        {
            get { return this.LocationType.ToString(); }
            set { this.LocationType = (GeocodingLocationType)Enum.Parse(typeof(GeocodingLocationType), value); }
        }
        
        public GeocodingLocationType LocationType
        {
            get { return locationType; }
            set { locationType = value; }
        }

        [DataMember(Name = "viewport")]        
        public FramedLocation ViewPort
        {
            get { return viewport; }
            set { viewport = value; }
        }
        
        [DataMember(Name = "bounds")]
        public FramedLocation Bounds
        {
            get { return bounds; }
            set { bounds = value; }
        }
    }
}

/*
 * Holds a latitude and longitude pair that a data contract serializes under the member names "lat"
 * and "lng", and that prints itself as "lat,lng" text.
 */
using System.Runtime.Serialization;
using System.Globalization;

namespace Intersoft.Crosslight.UI.Android
{
    [DataContract]
    public class Location
    {
        private double _lat;
        private double _lng;

        [DataMember(Name = "lat")]
        public double Latitude { get { return _lat; } set { _lat = value; } }
        [DataMember(Name = "lng")]
        public double Longitude { get { return _lng; } set { _lng = value; } }

        public Location(double lat, double lng)
        {
            this.Latitude = lat;
            this.Longitude = lng;
        }

        public string LocationString
        {
            get
            {
                // Invariant culture keeps the decimal point a period, so 1.5 and 2.25 give
                // "1.5,2.25" even in comma-decimal locales where the separator would otherwise be
                // ambiguous.
                return Latitude.ToString(CultureInfo.InvariantCulture) + "," + Longitude.ToString(CultureInfo.InvariantCulture);
            }
        }

        public override string ToString()
        {
            return LocationString;
        }
    }
}

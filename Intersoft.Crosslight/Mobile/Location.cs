using System;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// A location fix: the coordinate and what the device measured with it.
    /// </summary>
    public class Location
    {
        private const double EarthRadiusInMeters = 6371000;

        public Location()
        {
        }

        public Location(LocationCoordinate coordinate)
        {
            this.Coordinate = coordinate;
        }

        public LocationCoordinate Coordinate { get; set; }

        public double Latitude
        {
            get { return this.Coordinate != null ? this.Coordinate.Latitude : 0; }
            set { this.Coordinate = new LocationCoordinate(value, this.Longitude); }
        }

        public double Longitude
        {
            get { return this.Coordinate != null ? this.Coordinate.Longitude : 0; }
            set { this.Coordinate = new LocationCoordinate(this.Latitude, value); }
        }

        public double Altitude { get; set; }

        /// <summary>Gets or sets the horizontal accuracy in meters.</summary>
        public double HorizontalAccuracy { get; set; }

        /// <summary>Gets or sets the vertical accuracy in meters.</summary>
        public double VerticalAccuracy { get; set; }

        /// <summary>Gets the accuracy in meters (the horizontal one).</summary>
        public double Accuracy
        {
            get { return this.HorizontalAccuracy; }
        }

        /// <summary>Gets or sets the speed in meters per second.</summary>
        public double Speed { get; set; }

        /// <summary>Gets or sets the direction of travel in degrees from north.</summary>
        public double Course { get; set; }

        /// <summary>Gets the direction of travel in degrees from north.</summary>
        public double Bearing
        {
            get { return this.Course; }
        }

        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Returns the great-circle distance to another location in meters.
        /// </summary>
        public double DistanceTo(Location location)
        {
            double lat1 = ToRadians(this.Latitude);
            double lat2 = ToRadians(location.Latitude);
            double dLat = lat2 - lat1;
            double dLon = ToRadians(location.Longitude - this.Longitude);

            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return EarthRadiusInMeters * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        private static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180;
        }
    }
}

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// A latitude and longitude in degrees.
    /// </summary>
    public class LocationCoordinate
    {
        public LocationCoordinate(double latitude, double longitude)
        {
            this.Latitude = latitude;
            this.Longitude = longitude;
        }

        public double Latitude { get; private set; }

        public double Longitude { get; private set; }
    }
}

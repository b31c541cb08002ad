namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// A named place: its location, its address and the parts of the address as the geocoder gives them.
    /// </summary>
    public class Placemark
    {
        public Placemark(Location location)
            : this(location, null, null)
        {
        }

        public Placemark(Location location, PlacemarkAddress address, string name)
        {
            this.Location = location;
            this.Address = address;
            this.Name = name;
        }

        public Location Location { get; private set; }

        public PlacemarkAddress Address { get; private set; }

        public string Name { get; set; }

        public string AdministrativeArea { get; set; }

        public string SubAdministrativeArea { get; set; }

        public string CountryCode { get; set; }

        public string Locality { get; set; }

        public string SubLocality { get; set; }

        public string Thoroughfare { get; set; }

        public string SubThoroughfare { get; set; }

        public LocationRegion Region { get; set; }
    }
}

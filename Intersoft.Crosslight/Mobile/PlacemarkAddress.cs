namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// A postal address.
    /// </summary>
    public class PlacemarkAddress
    {
        public PlacemarkAddress(string street, string state, string city, string zip, string country)
        {
            this.Street = street;
            this.State = state;
            this.City = city;
            this.Zip = zip;
            this.Country = country;
        }

        public string Street { get; private set; }

        public string State { get; private set; }

        public string City { get; private set; }

        public string Zip { get; private set; }

        public string Country { get; private set; }
    }
}

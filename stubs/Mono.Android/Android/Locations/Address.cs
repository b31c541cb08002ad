// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Addresses come only from a geocoder, which the device does not have.
namespace Android.Locations
{
    public partial class Address : global::Java.Lang.Object
    {
        internal Address() { }
        public virtual string AdminArea { get; internal set; }
        public virtual string SubAdminArea { get; internal set; }
        public virtual string CountryCode { get; internal set; }
        public virtual string CountryName { get; internal set; }
        public virtual string Locality { get; internal set; }
        public virtual string SubLocality { get; internal set; }
        public virtual string PostalCode { get; internal set; }
        public virtual string Thoroughfare { get; internal set; }
        public virtual string SubThoroughfare { get; internal set; }
        public virtual string GetAddressLine(int index) => null;
    }
}

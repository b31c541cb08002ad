// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The device has no geocoding backend.
using System.Collections.Generic;

namespace Android.Locations
{
    public partial class Geocoder : global::Java.Lang.Object
    {
        public Geocoder(global::Android.Content.Context context, global::Java.Lang.Object locale) { }
        public Geocoder(global::Android.Content.Context context) { }

        public static bool IsPresent => false;
        public virtual IList<Address> GetFromLocation(double latitude, double longitude, int maxResults) => new List<Address>();
    }
}

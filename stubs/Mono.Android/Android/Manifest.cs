// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android
{
    public partial class Manifest : global::Java.Lang.Object
    {
        public partial class Permission : global::Java.Lang.Object
        {
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
        }
    }
}

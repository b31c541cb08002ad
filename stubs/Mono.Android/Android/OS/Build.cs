// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The stand-in's device: an Android 9 phone.
namespace Android.OS
{
    public partial class Build : global::Java.Lang.Object
    {
        public static readonly string Manufacturer = "StandIn";
        public static readonly string Model = "Host Phone";

        public partial class VERSION : global::Java.Lang.Object
        {
            public static readonly string Release = "9";
            public static readonly BuildVersionCodes SdkInt = BuildVersionCodes.P;
        }
    }
}

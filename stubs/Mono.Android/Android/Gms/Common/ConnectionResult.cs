// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Gms.Common
{
    /// <summary>Result codes of Google Play services (MapsInitializer.Initialize returns one).</summary>
    public partial class ConnectionResult : global::Java.Lang.Object
    {
        public const int Success = 0;
    }
}

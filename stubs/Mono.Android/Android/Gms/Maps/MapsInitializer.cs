// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Gms.Maps
{
    public partial class MapsInitializer : global::Java.Lang.Object
    {
        /// <summary>Nothing to load in the host: the maps are plain objects, so this always succeeds.</summary>
        public static int Initialize(global::Android.Content.Context context)
        {
            return global::Android.Gms.Common.ConnectionResult.Success;
        }
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Locations
{
    public partial interface ILocationListener : Android.Runtime.IJavaObject, System.IDisposable
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, global::Android.OS.Bundle extras);
    }
}

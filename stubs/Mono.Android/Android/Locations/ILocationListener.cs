// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Locations
{
    public partial interface ILocationListener : Android.Runtime.IJavaObject, System.IDisposable
    {
    }
}

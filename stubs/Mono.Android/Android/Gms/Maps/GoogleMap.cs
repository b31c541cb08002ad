// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Gms.Maps
{
    public partial class GoogleMap : global::Java.Lang.Object
    {
        public partial interface IInfoWindowAdapter : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
        public partial class InfoWindowClickEventArgs : global::Java.Lang.Object
        {
        }
        public partial class MapLongClickEventArgs : global::Java.Lang.Object
        {
        }
        public partial class MarkerClickEventArgs : global::Java.Lang.Object
        {
        }
    }
}

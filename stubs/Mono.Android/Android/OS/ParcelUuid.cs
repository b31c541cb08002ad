// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.OS
{
    public partial class ParcelUuid : global::Java.Lang.Object
    {
        public ParcelUuid(global::Java.Util.UUID uuid) { Uuid = uuid; }
        public virtual global::Java.Util.UUID Uuid { get; }
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.OS
{
    public partial interface IParcelableCreator : Android.Runtime.IJavaObject, System.IDisposable
    {
        global::Java.Lang.Object CreateFromParcel(Parcel source);
        global::Java.Lang.Object[] NewArray(int size);
    }
}

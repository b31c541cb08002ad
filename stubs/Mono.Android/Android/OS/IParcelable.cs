// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.OS
{
    public partial interface IParcelable : Android.Runtime.IJavaObject, System.IDisposable
    {
        int DescribeContents();
        void WriteToParcel(Parcel dest, ParcelableWriteFlags flags);
    }
}

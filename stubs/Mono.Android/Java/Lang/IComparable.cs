// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using Android.Runtime;

namespace Java.Lang
{
    public partial interface IComparable : IJavaObject, System.IDisposable
    {
        int CompareTo (Java.Lang.Object another);
    }
}

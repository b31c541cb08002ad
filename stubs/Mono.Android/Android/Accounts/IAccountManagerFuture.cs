// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Accounts
{
    public partial interface IAccountManagerFuture : Android.Runtime.IJavaObject, System.IDisposable
    {
        global::Java.Lang.Object Result { get; }
        bool IsDone { get; }
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Accounts
{
    public partial interface IAccountManagerCallback : Android.Runtime.IJavaObject, System.IDisposable
    {
        void Run(IAccountManagerFuture future);
    }
}

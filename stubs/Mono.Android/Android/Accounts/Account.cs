// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Accounts
{
    public partial class Account : global::Java.Lang.Object
    {
    }
}

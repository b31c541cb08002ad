// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content
{
    public partial class ContentProviderClient : global::Java.Lang.Object
    {
        internal ContentProviderClient() { }
    }
}

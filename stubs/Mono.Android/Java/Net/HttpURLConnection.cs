// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Java.Net
{
    public partial class HttpURLConnection : global::Java.Lang.Object
    {
    }
}

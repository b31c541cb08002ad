// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Org.Nanohttpd.Protocols.Http
{
    public partial class Response : global::Java.Lang.Object
    {
    }
}

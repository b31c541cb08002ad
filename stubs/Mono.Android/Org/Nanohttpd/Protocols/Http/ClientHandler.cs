// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Org.Nanohttpd.Protocols.Http
{
    public partial class ClientHandler : global::Java.Lang.Object
    {
    }
}

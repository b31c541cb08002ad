// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Net.Http
{
    public partial class SslError : global::Java.Lang.Object
    {
        public virtual string Url { get; internal set; }
    }
}

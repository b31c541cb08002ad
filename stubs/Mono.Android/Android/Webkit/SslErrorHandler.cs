// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Webkit
{
    public partial class SslErrorHandler : global::Java.Lang.Object
    {
        internal SslErrorHandler() { }
        public virtual void Cancel() { }
    }
}

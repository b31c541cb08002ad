// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Webkit
{
    public partial class CookieManager : global::Java.Lang.Object
    {
        CookieManager() { }
        public static CookieManager Instance { get; } = new CookieManager();
        public virtual void RemoveAllCookie() { }
    }
}

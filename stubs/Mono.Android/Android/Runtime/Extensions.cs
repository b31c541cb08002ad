// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Runtime
{
    public static class Extensions
    {
        public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
        {
            return Java.Interop.JavaObjectExtensions.JavaCast<TResult> (instance);
        }
    }
}

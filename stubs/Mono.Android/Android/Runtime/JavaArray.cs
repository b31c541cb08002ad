// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A Java array made from a managed one (Java.Lang.Object's conversions); it keeps the managed array.
namespace Android.Runtime
{
    public sealed partial class JavaArray<T> : Java.Lang.Object
    {
        readonly T[] items;

        public JavaArray (T[] items)
        {
            this.items = items;
        }

        internal T[] Items => items;
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V4.Util
{
    public partial class Pair : global::Java.Lang.Object
    {
        public Pair(global::Java.Lang.Object first, global::Java.Lang.Object second)
        {
            First = first;
            Second = second;
        }

        public global::Java.Lang.Object First { get; private set; }

        public global::Java.Lang.Object Second { get; private set; }

        public static Pair Create(global::Java.Lang.Object a, global::Java.Lang.Object b)
        {
            return new Pair(a, b);
        }
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Java.Lang
{
    public sealed partial class Math : global::Java.Lang.Object
    {
        Math ()
        {
        }

        public static float Min (float a, float b) => System.Math.Min (a, b);

        public static int Min (int a, int b) => System.Math.Min (a, b);
    }
}

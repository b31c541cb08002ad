// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A RenderScript context; allocations made through it keep their pixels in managed memory.
namespace Android.Renderscripts
{
    public partial class RenderScript : global::Java.Lang.Object
    {
        protected RenderScript() { }

        public static RenderScript Create(global::Android.Content.Context ctx) { return new RenderScript(); }
    }
}

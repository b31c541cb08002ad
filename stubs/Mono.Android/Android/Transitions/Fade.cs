// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Android.Transitions
{
    public partial class Fade : global::Android.Transitions.Visibility
    {
        public const int In = 1;
        public const int Out = 2;
        public Fade() { }
        public Fade(int fadingMode) { Mode = fadingMode; }
        protected Fade(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

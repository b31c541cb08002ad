// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Android.Transitions
{
    public partial class Slide : global::Android.Transitions.Visibility
    {
        public Slide() { SlideEdge = global::Android.Views.GravityFlags.Bottom; }
        public Slide(global::Android.Views.GravityFlags slideEdge) { SlideEdge = slideEdge; }
        protected Slide(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public global::Android.Views.GravityFlags SlideEdge { get; set; }
    }
}

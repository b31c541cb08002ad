// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Android.Transitions
{
    public partial class ChangeClipBounds : global::Android.Transitions.Transition
    {
        public ChangeClipBounds() { }
        protected ChangeClipBounds(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

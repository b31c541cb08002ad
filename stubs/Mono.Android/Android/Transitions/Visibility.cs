// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Android.Transitions
{
    public abstract partial class Visibility : global::Android.Transitions.Transition
    {
        public const int ModeIn = 1;
        public const int ModeOut = 2;
        protected Visibility() { }
        protected Visibility(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int Mode { get; set; } = ModeIn | ModeOut;
    }
}

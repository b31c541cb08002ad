// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Android.Transitions
{
    public partial class ChangeTransform : global::Android.Transitions.Transition
    {
        public ChangeTransform() { }
        protected ChangeTransform(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

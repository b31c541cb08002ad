// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Android.Transitions
{
    public partial class ChangeBounds : global::Android.Transitions.Transition
    {
        public ChangeBounds() { }
        protected ChangeBounds(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

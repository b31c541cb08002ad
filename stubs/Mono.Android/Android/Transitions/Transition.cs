// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Transitions
{
    // Transitions only hold their settings: scene changes take effect at once.
    public abstract partial class Transition : global::Java.Lang.Object
    {
        private readonly List<int> targetIds = new List<int>();
        protected Transition() { }
        protected Transition(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public long Duration { get; private set; } = -1;
        public long StartDelay { get; private set; }
        public global::Android.Views.Animations.ITimeInterpolator Interpolator { get; private set; }
        public IList<int> TargetIds { get { return targetIds; } }
        public virtual Transition SetDuration(long duration) { Duration = duration; return this; }
        public virtual Transition SetStartDelay(long startDelay) { StartDelay = startDelay; return this; }
        public virtual Transition SetInterpolator(global::Android.Views.Animations.ITimeInterpolator interpolator) { Interpolator = interpolator; return this; }
        public virtual Transition AddTarget(int targetId) { targetIds.Add(targetId); return this; }
        public virtual Transition ExcludeTarget(int targetId, bool exclude) { if (exclude) targetIds.Remove(targetId); return this; }
    }
}

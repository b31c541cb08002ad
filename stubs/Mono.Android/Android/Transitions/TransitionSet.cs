// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Transitions
{
    public partial class TransitionSet : global::Android.Transitions.Transition
    {
        public const int OrderingTogether = 0;
        public const int OrderingSequential = 1;
        private readonly List<Transition> transitions = new List<Transition>();
        public TransitionSet() { }
        protected TransitionSet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int Ordering { get; private set; }
        public int TransitionCount { get { return transitions.Count; } }
        public Transition GetTransitionAt(int index) { return transitions[index]; }
        public TransitionSet AddTransition(Transition transition) { transitions.Add(transition); return this; }
        public TransitionSet RemoveTransition(Transition transition) { transitions.Remove(transition); return this; }
        public TransitionSet SetOrdering(int ordering) { Ordering = ordering; return this; }
        public override Transition SetDuration(long duration) { foreach (var t in transitions) t.SetDuration(duration); return base.SetDuration(duration); }
    }
}

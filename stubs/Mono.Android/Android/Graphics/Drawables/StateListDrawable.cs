// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Collections.Generic;

namespace Android.Graphics.Drawables
{
    public partial class StateListDrawable : global::Android.Graphics.Drawables.Drawable
    {
        private readonly List<KeyValuePair<int[], Drawable>> states = new List<KeyValuePair<int[], Drawable>>();
        public StateListDrawable() { }
        protected StateListDrawable(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public void AddState(int[] stateSet, Drawable drawable) { states.Add(new KeyValuePair<int[], Drawable>(stateSet, drawable)); }
        public int StateCount { get { return states.Count; } }
    }
}

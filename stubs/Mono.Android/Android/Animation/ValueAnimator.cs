// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Android.Animation
{
    // Runs from the first value to the last at once: one Update per value given, then AnimationEnd.
    public partial class ValueAnimator : global::Android.Animation.Animator
    {
        private float[] floatValues;
        private int[] intValues;
        private bool argb;
        private object current;

        public ValueAnimator() { }
        protected ValueAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static ValueAnimator OfFloat(params float[] values) { return new ValueAnimator { floatValues = values }; }
        public static ValueAnimator OfInt(params int[] values) { return new ValueAnimator { intValues = values }; }
        public static ValueAnimator OfArgb(params int[] values) { return new ValueAnimator { intValues = values, argb = true }; }
        public void SetFloatValues(params float[] values) { floatValues = values; intValues = null; }
        public void SetIntValues(params int[] values) { intValues = values; floatValues = null; }

        public new ValueAnimator SetDuration(long duration) { Duration = duration; return this; }
        public int RepeatCount { get; set; }
        public ValueAnimatorRepeatMode RepeatMode { get; set; }
        public float AnimatedFraction { get; private set; }
        // The current value, boxed as the platform boxes it (java.lang.Float / java.lang.Integer).
        public global::Java.Lang.Object AnimatedValue { get { return Box(current); } }
        internal object CurrentValue { get { return current; } }

        public event EventHandler<AnimatorUpdateEventArgs> Update;
        private readonly System.Collections.Generic.List<IAnimatorUpdateListener> updateListeners = new System.Collections.Generic.List<IAnimatorUpdateListener>();
        public void AddUpdateListener(IAnimatorUpdateListener listener) { updateListeners.Add(listener); }
        public void RemoveAllUpdateListeners() { updateListeners.Clear(); }

        internal override void RunToEnd()
        {
            int n = floatValues != null ? floatValues.Length : intValues != null ? intValues.Length : 0;
            for (int i = 0; i < n; i++)
            {
                current = floatValues != null ? (object)floatValues[i] : intValues[i];
                AnimatedFraction = n == 1 ? 1f : (float)i / (n - 1);
                foreach (var l in updateListeners.ToArray()) l.OnAnimationUpdate(this);
                var h = Update;
                if (h != null) h(this, new AnimatorUpdateEventArgs(this));
            }
        }

        private static global::Java.Lang.Object Box(object value)
        {
            if (value == null) return null;
            if (value is int) return new global::Java.Lang.Integer((int)value);
            var floatType = typeof(global::Java.Lang.Object).Assembly.GetType("Java.Lang.Float");
            return floatType == null ? null : (global::Java.Lang.Object)Activator.CreateInstance(floatType, (float)value);
        }

        public partial class AnimatorUpdateEventArgs : EventArgs
        {
            public AnimatorUpdateEventArgs(ValueAnimator animation) { Animation = animation; }
            public ValueAnimator Animation { get; private set; }
        }
        public partial interface IAnimatorUpdateListener : IJavaObject, IDisposable
        {
            void OnAnimationUpdate(ValueAnimator animation);
        }
    }
}

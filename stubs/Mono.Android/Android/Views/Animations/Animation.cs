// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
    // A view animation ends at once: AnimationStart, then its end state (FillAfter), then AnimationEnd.
    public abstract partial class Animation : global::Java.Lang.Object
    {
        private IAnimationListener listener;
        protected Animation() { }
        protected Animation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public long Duration { get; set; }
        public long StartOffset { get; set; }
        public bool FillAfter { get; set; }
        public bool FillBefore { get; set; } = true;
        public bool FillEnabled { get; set; }
        public int RepeatCount { get; set; }
        public IInterpolator Interpolator { get; set; }
        public bool HasStarted { get; private set; }
        public bool HasEnded { get; private set; }
        public void SetAnimationListener(IAnimationListener l) { listener = l; }
        public event EventHandler<AnimationStartEventArgs> AnimationStart;
        public event EventHandler<AnimationEndEventArgs> AnimationEnd;
        public event EventHandler<AnimationRepeatEventArgs> AnimationRepeat;
        public void Start() { }
        public void Cancel() { HasEnded = true; }
        public void Reset() { HasStarted = HasEnded = false; }

        internal void RunOn(View view)
        {
            HasStarted = true; HasEnded = false;
            if (listener != null) listener.OnAnimationStart(this);
            var s = AnimationStart; if (s != null) s(this, new AnimationStartEventArgs(this));
            if (FillAfter) ApplyEnd(view);
            HasEnded = true;
            if (listener != null) listener.OnAnimationEnd(this);
            var e = AnimationEnd; if (e != null) e(this, new AnimationEndEventArgs(this));
        }
        internal virtual void ApplyEnd(View view) { }

        public partial class AnimationStartEventArgs : EventArgs
        {
            public AnimationStartEventArgs(Animation animation) { Animation = animation; }
            public Animation Animation { get; private set; }
        }
        public partial class AnimationEndEventArgs : EventArgs
        {
            public AnimationEndEventArgs(Animation animation) { Animation = animation; }
            public Animation Animation { get; private set; }
        }
        public partial class AnimationRepeatEventArgs : EventArgs
        {
            public AnimationRepeatEventArgs(Animation animation) { Animation = animation; }
            public Animation Animation { get; private set; }
        }
        public partial interface IAnimationListener : IJavaObject, IDisposable
        {
            void OnAnimationEnd(Animation animation);
            void OnAnimationRepeat(Animation animation);
            void OnAnimationStart(Animation animation);
        }
    }
}

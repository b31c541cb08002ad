// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Animation
{
    // No frames are played: Start runs the animation to its end at once (start, updates, end).
    public abstract partial class Animator : global::Java.Lang.Object
    {
        private readonly List<IAnimatorListener> listeners = new List<IAnimatorListener>();
        protected Animator() { }
        protected Animator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual long Duration { get; set; } = 300;
        public virtual long StartDelay { get; set; }
        public virtual global::Android.Views.Animations.IInterpolator Interpolator { get; set; }
        public bool IsRunning { get; private set; }
        public bool IsStarted { get; private set; }
        public virtual Animator SetDuration(long duration) { Duration = duration; return this; }
        public virtual void SetInterpolator(global::Android.Views.Animations.ITimeInterpolator value) { }
        public virtual void SetTarget(global::Java.Lang.Object target) { }
        public void AddListener(IAnimatorListener listener) { listeners.Add(listener); }
        public void RemoveListener(IAnimatorListener listener) { listeners.Remove(listener); }
        public void RemoveAllListeners() { listeners.Clear(); }

        public event EventHandler AnimationStart;
        public event EventHandler AnimationEnd;
        public event EventHandler AnimationCancel;
        public event EventHandler AnimationRepeat;

        public virtual void Start()
        {
            IsStarted = IsRunning = true;
            foreach (var l in listeners.ToArray()) l.OnAnimationStart(this);
            var s = AnimationStart; if (s != null) s(this, EventArgs.Empty);
            RunToEnd();
            End();
        }
        internal virtual void RunToEnd() { }
        public virtual void End()
        {
            if (!IsStarted) return;
            IsStarted = IsRunning = false;
            foreach (var l in listeners.ToArray()) l.OnAnimationEnd(this);
            var e = AnimationEnd; if (e != null) e(this, EventArgs.Empty);
        }
        public virtual void Cancel()
        {
            if (!IsStarted) return;
            foreach (var l in listeners.ToArray()) l.OnAnimationCancel(this);
            var c = AnimationCancel; if (c != null) c(this, EventArgs.Empty);
            End();
        }

        public partial interface IAnimatorListener : IJavaObject, IDisposable
        {
            void OnAnimationCancel(Animator animation);
            void OnAnimationEnd(Animator animation);
            void OnAnimationRepeat(Animator animation);
            void OnAnimationStart(Animator animation);
        }
    }
}

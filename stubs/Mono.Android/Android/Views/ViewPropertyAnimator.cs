// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;

namespace Android.Views
{
    // Start sets the view's properties to their end values at once, then runs the listener's end and the end action.
    public partial class ViewPropertyAnimator : global::Java.Lang.Object
    {
        private readonly View view;
        private readonly List<Action<View>> changes = new List<Action<View>>();
        private global::Android.Animation.Animator.IAnimatorListener listener;
        private Action endAction;
        private Action startAction;

        internal ViewPropertyAnimator(View view) { this.view = view; }
        public long Duration { get; private set; } = 300;
        public long StartDelay { get; private set; }

        private ViewPropertyAnimator Add(Action<View> change) { changes.Add(change); return this; }
        public ViewPropertyAnimator Alpha(float value) { return Add(v => v.Alpha = value); }
        public ViewPropertyAnimator AlphaBy(float value) { return Add(v => v.Alpha += value); }
        public ViewPropertyAnimator TranslationX(float value) { return Add(v => v.TranslationX = value); }
        public ViewPropertyAnimator TranslationY(float value) { return Add(v => v.TranslationY = value); }
        public ViewPropertyAnimator TranslationXBy(float value) { return Add(v => v.TranslationX += value); }
        public ViewPropertyAnimator TranslationYBy(float value) { return Add(v => v.TranslationY += value); }
        public ViewPropertyAnimator ScaleX(float value) { return Add(v => v.ScaleX = value); }
        public ViewPropertyAnimator ScaleY(float value) { return Add(v => v.ScaleY = value); }
        public ViewPropertyAnimator Rotation(float value) { return Add(v => v.Rotation = value); }
        public ViewPropertyAnimator RotationX(float value) { return Add(v => v.RotationX = value); }
        public ViewPropertyAnimator RotationY(float value) { return Add(v => v.RotationY = value); }
        public ViewPropertyAnimator X(float value) { return Add(v => v.SetX(value)); }
        public ViewPropertyAnimator Y(float value) { return Add(v => v.SetY(value)); }
        public ViewPropertyAnimator SetDuration(long duration) { Duration = duration; return this; }
        public ViewPropertyAnimator SetStartDelay(long startDelay) { StartDelay = startDelay; return this; }
        public ViewPropertyAnimator SetInterpolator(global::Android.Views.Animations.ITimeInterpolator interpolator) { return this; }
        public ViewPropertyAnimator SetListener(global::Android.Animation.Animator.IAnimatorListener listener) { this.listener = listener; return this; }
        public ViewPropertyAnimator WithEndAction(Action action) { endAction = action; return this; }
        public ViewPropertyAnimator WithEndAction(global::Java.Lang.IRunnable runnable) { endAction = runnable == null ? null : runnable.Run; return this; }
        public ViewPropertyAnimator WithStartAction(Action action) { startAction = action; return this; }
        public ViewPropertyAnimator WithLayer() { return this; }
        public void Cancel() { changes.Clear(); }
        public void Start()
        {
            if (startAction != null) startAction();
            if (listener != null) listener.OnAnimationStart(null);
            foreach (var c in changes) c(view);
            changes.Clear();
            if (listener != null) listener.OnAnimationEnd(null);
            if (endAction != null) endAction();
        }
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Android.Animation
{
    public abstract partial class AnimatorListenerAdapter : global::Java.Lang.Object, Animator.IAnimatorListener
    {
        protected AnimatorListenerAdapter() { }
        protected AnimatorListenerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual void OnAnimationCancel(Animator animation) { }
        public virtual void OnAnimationEnd(Animator animation) { }
        public virtual void OnAnimationRepeat(Animator animation) { }
        public virtual void OnAnimationStart(Animator animation) { }
    }
}

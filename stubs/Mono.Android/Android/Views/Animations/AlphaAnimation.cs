// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
    public partial class AlphaAnimation : global::Android.Views.Animations.Animation
    {
        public AlphaAnimation(float fromAlpha, float toAlpha) { FromAlpha = fromAlpha; ToAlpha = toAlpha; }
        protected AlphaAnimation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public float FromAlpha { get; private set; }
        public float ToAlpha { get; private set; }
        internal override void ApplyEnd(View view) { view.Alpha = ToAlpha; }
    }
}

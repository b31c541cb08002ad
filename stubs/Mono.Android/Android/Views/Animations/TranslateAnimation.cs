// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
    public partial class TranslateAnimation : global::Android.Views.Animations.Animation
    {
        public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta)
            : this(Dimension.Absolute, fromXDelta, Dimension.Absolute, toXDelta, Dimension.Absolute, fromYDelta, Dimension.Absolute, toYDelta) { }
        public TranslateAnimation(Dimension fromXType, float fromXValue, Dimension toXType, float toXValue, Dimension fromYType, float fromYValue, Dimension toYType, float toYValue)
        {
            ToXType = toXType; ToXValue = toXValue; ToYType = toYType; ToYValue = toYValue;
        }
        protected TranslateAnimation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Dimension ToXType { get; private set; }
        public float ToXValue { get; private set; }
        public Dimension ToYType { get; private set; }
        public float ToYValue { get; private set; }
        internal override void ApplyEnd(View view)
        {
            view.TranslationX = ToXType == Dimension.RelativeToSelf ? ToXValue * view.Width : ToXValue;
            view.TranslationY = ToYType == Dimension.RelativeToSelf ? ToYValue * view.Height : ToYValue;
        }
    }
}

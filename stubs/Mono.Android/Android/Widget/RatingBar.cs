// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class RatingBar : global::Android.Widget.AbsSeekBar
    {
        private float rating;
        public RatingBar(Context context) : base(context) { }
        public RatingBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RatingBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public RatingBar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected RatingBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int NumStars { get; set; } = 5;
        public float StepSize { get; set; } = 0.5f;
        public bool IsIndicator { get; set; }
        public float Rating
        {
            get { return rating; }
            set { SetRatingCore(value, false); }
        }
        public void SetRatingFromUser(float value) { SetRatingCore(value, true); }
        private void SetRatingCore(float value, bool fromUser)
        {
            value = Math.Max(0, Math.Min(NumStars, value));
            if (value == rating) return;
            rating = value;
            var h = RatingBarChange;
            if (h != null) h(this, new RatingBarChangeEventArgs(this, value, fromUser));
        }
        public event EventHandler<RatingBarChangeEventArgs> RatingBarChange;

        public partial class RatingBarChangeEventArgs : EventArgs
        {
            public RatingBarChangeEventArgs(RatingBar ratingBar, float rating, bool fromUser) { RatingBar = ratingBar; Rating = rating; FromUser = fromUser; }
            public RatingBar RatingBar { get; private set; }
            public float Rating { get; private set; }
            public bool FromUser { get; private set; }
        }
    }
}

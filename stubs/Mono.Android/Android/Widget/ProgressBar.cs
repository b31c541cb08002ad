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
    public partial class ProgressBar : global::Android.Views.View
    {
        private int progress;
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual int Max { get; set; } = 100;
        public virtual int Progress
        {
            get { return progress; }
            set { SetProgressCore(value, false); }
        }
        internal void SetProgressCore(int value, bool fromUser)
        {
            value = Math.Max(0, Math.Min(Max, value));
            if (value == progress) return;
            progress = value;
            OnProgressRefresh(value, fromUser);
        }
        internal virtual void OnProgressRefresh(int value, bool fromUser) { }
        public virtual int SecondaryProgress { get; set; }
        public virtual bool Indeterminate { get; set; }
        public Drawable ProgressDrawable { get; set; }
        public Drawable IndeterminateDrawable { get; set; }
        public void IncrementProgressBy(int diff) { Progress += diff; }
    }
}

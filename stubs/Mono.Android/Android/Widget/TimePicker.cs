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
    public partial class TimePicker : global::Android.Widget.FrameLayout
    {
        private int hour, minute;
        public TimePicker(Context context) : base(context) { SetNow(); }
        public TimePicker(Context context, IAttributeSet attrs) : base(context, attrs) { SetNow(); }
        public TimePicker(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { SetNow(); }
        public TimePicker(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { SetNow(); }
        protected TimePicker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { SetNow(); }
        private void SetNow() { var n = System.DateTime.Now; hour = n.Hour; minute = n.Minute; }

        public int Hour { get { return hour; } set { SetTime(value, minute); } }
        public int Minute { get { return minute; } set { SetTime(hour, value); } }
        public global::Java.Lang.Integer CurrentHour { get { return new global::Java.Lang.Integer(hour); } set { SetTime(value == null ? 0 : value.IntValue(), minute); } }
        public global::Java.Lang.Integer CurrentMinute { get { return new global::Java.Lang.Integer(minute); } set { SetTime(hour, value == null ? 0 : value.IntValue()); } }
        public bool Is24HourView { get; private set; }
        public void SetIs24HourView(global::Java.Lang.Boolean is24HourView) { Is24HourView = is24HourView != null && is24HourView.BooleanValue(); }
        public event EventHandler<TimeChangedEventArgs> TimeChanged;
        private void SetTime(int h, int m)
        {
            if (h == hour && m == minute) return;
            hour = h; minute = m;
            var e = TimeChanged;
            if (e != null) e(this, new TimeChangedEventArgs(h, m));
        }

        public partial class TimeChangedEventArgs : EventArgs
        {
            public TimeChangedEventArgs(int hourOfDay, int minute) { HourOfDay = hourOfDay; Minute = minute; }
            public int HourOfDay { get; private set; }
            public int Minute { get; private set; }
        }
    }
}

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
    // Year, month (0-based, as on the device) and day; changes raise DateChanged and the Init listener.
    public partial class DatePicker : global::Android.Widget.FrameLayout
    {
        private IOnDateChangedListener listener;
        public DatePicker(Context context) : base(context) { SetToday(); }
        public DatePicker(Context context, IAttributeSet attrs) : base(context, attrs) { SetToday(); }
        public DatePicker(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { SetToday(); }
        public DatePicker(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { SetToday(); }
        protected DatePicker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { SetToday(); }
        private void SetToday() { var d = System.DateTime.Today; Year = d.Year; Month = d.Month - 1; DayOfMonth = d.Day; }

        public int Year { get; private set; }
        public int Month { get; private set; }
        public int DayOfMonth { get; private set; }
        public System.DateTime DateTime { get { return new System.DateTime(Year, Month + 1, DayOfMonth); } }
        public bool CalendarViewShown { get; set; }
        public bool SpinnersShown { get; set; } = true;
        public long MinDate { get; set; }
        public long MaxDate { get; set; }
        public event EventHandler<DateChangedEventArgs> DateChanged;

        public void Init(int year, int monthOfYear, int dayOfMonth, IOnDateChangedListener onDateChangedListener)
        {
            Year = year; Month = monthOfYear; DayOfMonth = dayOfMonth;
            listener = onDateChangedListener;
        }
        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            if (year == Year && month == Month && dayOfMonth == DayOfMonth) return;
            Year = year; Month = month; DayOfMonth = dayOfMonth;
            if (listener != null) listener.OnDateChanged(this, year, month, dayOfMonth);
            var h = DateChanged;
            if (h != null) h(this, new DateChangedEventArgs(year, month, dayOfMonth));
        }

        public partial class DateChangedEventArgs : EventArgs
        {
            public DateChangedEventArgs(int year, int monthOfYear, int dayOfMonth) { Year = year; MonthOfYear = monthOfYear; DayOfMonth = dayOfMonth; }
            public int Year { get; private set; }
            public int MonthOfYear { get; private set; }
            public int DayOfMonth { get; private set; }
        }
        public partial interface IOnDateChangedListener : IJavaObject, IDisposable
        {
            void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth);
        }
    }
}

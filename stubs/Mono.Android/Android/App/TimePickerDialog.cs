// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The dialog keeps the hour and minute; its "set" button reports them.
using System;
using Android.Content;

namespace Android.App
{
    public partial class TimePickerDialog : global::Android.App.AlertDialog
    {
        readonly EventHandler<TimeSetEventArgs> callBack;
        readonly IOnTimeSetListener listener;
        int hour, minute;

        public TimePickerDialog(Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : this(context, 0, callBack, hourOfDay, minute, is24HourView) { }
        public TimePickerDialog(Context context, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView) : this(context, 0, listener, hourOfDay, minute, is24HourView) { }
        public TimePickerDialog(Context context, int themeResId, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : base(context, themeResId)
        {
            this.callBack = callBack; hour = hourOfDay; this.minute = minute; Init();
        }
        public TimePickerDialog(Context context, int themeResId, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView) : base(context, themeResId)
        {
            this.listener = listener; hour = hourOfDay; this.minute = minute; Init();
        }
        protected TimePickerDialog(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        void Init()
        {
            SetButton((int)DialogButtonType.Positive, "OK", (s, e) => OnSet());
            SetButton((int)DialogButtonType.Negative, "Cancel", null);
        }

        void OnSet()
        {
            callBack?.Invoke(this, new TimeSetEventArgs(hour, minute));
            listener?.OnTimeSet(null, hour, minute);
        }

        public virtual void UpdateTime(int hourOfDay, int minuteOfHour) { hour = hourOfDay; minute = minuteOfHour; }

        public partial interface IOnTimeSetListener : Android.Runtime.IJavaObject, System.IDisposable
        {
            void OnTimeSet(global::Android.Widget.TimePicker view, int hourOfDay, int minute);
        }

        public partial class TimeSetEventArgs : EventArgs
        {
            public TimeSetEventArgs(int hourOfDay, int minute) { HourOfDay = hourOfDay; Minute = minute; }
            public int HourOfDay { get; }
            public int Minute { get; }
        }
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The dialog holds a DatePicker at the given date; its "set" button reports the picker's date.
using System;
using Android.Content;

namespace Android.App
{
    public partial class DatePickerDialog : global::Android.App.AlertDialog
    {
        readonly EventHandler<DateSetEventArgs> callBack;

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            this.callBack = callBack;
            DatePicker = new global::Android.Widget.DatePicker(context);
            DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
            SetView(DatePicker);
            SetButton((int)DialogButtonType.Positive, "OK", (s, e) => OnSet());
            SetButton((int)DialogButtonType.Negative, "Cancel", null);
        }

        public virtual global::Android.Widget.DatePicker DatePicker { get; }

        void OnSet() => callBack?.Invoke(this, new DateSetEventArgs(DatePicker.DateTime));

        public virtual void UpdateDate(int year, int month, int dayOfMonth) => DatePicker.UpdateDate(year, month, dayOfMonth);

        public partial class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DateTime date) { Date = date; }
            public DateTime Date { get; }
        }
    }
}

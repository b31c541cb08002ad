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
            DatePicker = global::Android.StandInLinks.NewView<global::Android.Widget.DatePicker>(context);
            global::Android.StandInLinks.Invoke(DatePicker, "UpdateDate", year, monthOfYear, dayOfMonth);
            if (DatePicker != null) SetView(DatePicker);
            SetButton((int)DialogButtonType.Positive, "OK", (s, e) => OnSet());
            SetButton((int)DialogButtonType.Negative, "Cancel", null);
        }

        public virtual global::Android.Widget.DatePicker DatePicker { get; }

        void OnSet()
        {
            int Get(string p) => global::Android.StandInLinks.Get(DatePicker, p) is int i ? i : 0;
            var date = new DateTime(Get("Year"), Get("Month") + 1, Math.Max(1, Get("DayOfMonth")));
            callBack?.Invoke(this, new DateSetEventArgs(date));
        }

        public virtual void UpdateDate(int year, int month, int dayOfMonth) => global::Android.StandInLinks.Invoke(DatePicker, "UpdateDate", year, month, dayOfMonth);

        public partial class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DateTime date) { Date = date; }
            public DateTime Date { get; }
        }
    }
}

/*
 * Two-way binds an Android DatePicker's date to the Value property. Initialize registers a
 * listener that reports each date change through BindingAdapter.UpdateSource. GetValue merges the
 * picker's date with the time of day held in the stored value. SetValue moves the picker to a new
 * date on the UI thread.
 */
using System;
using System.Windows;
using Android.Widget;
using Java.Lang;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    internal class DatePickerBindingAdapterContext : ViewBindingAdapterContext
    {
        /// <summary>
        /// The picker calls this for each date change once Initialize has registered it; it only
        /// asks the binding layer to re-read Value.
        /// </summary>
        private class OnDateChangedListener : Java.Lang.Object, DatePicker.IOnDateChangedListener
        {
            public void OnDateChanged(DatePicker datePicker, int year, int monthOfYear, int dayOfMonth)
            {
                BindingAdapter.UpdateSource(datePicker, BindableProperties.ValueProperty);
            }
        }

        public override void Initialize(object obj)
        {
            base.Initialize(obj);

            if (obj is DatePicker)
            {
                var widget = (obj as DatePicker);

                // Building a DateTime throws if the picker's fields do not form a valid date. The
                // listener is attached by passing the same date back to Init, so the shown date
                // does not change.
                var dateTime = new DateTime(widget.Year, widget.Month + 1, widget.DayOfMonth); // month is 0 based, so add 1.

                widget.Init(dateTime.Year, dateTime.Month - 1, dateTime.Day, new OnDateChangedListener());
            }
        }

        public override object GetValue(object obj, BindableProperty property)
        {
            if (obj is DatePicker && property == BindableProperties.ValueProperty)
            {
                var widget = (obj as DatePicker);

                var dateTime = new DateTime();

                var cValue = base.GetValue(widget, property);

                if (cValue != null && cValue is DateTime)
                    dateTime = (DateTime)cValue;

                // Only year, month and day come from the picker; hour through millisecond come
                // from the stored value, or are zero when it is not a DateTime. For example, a
                // stored time of 14:30:15.250 survives a date change.
                return new DateTime(widget.Year, widget.Month + 1, widget.DayOfMonth, dateTime.Hour, dateTime.Minute, dateTime.Second, dateTime.Millisecond);
            }

            return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            if (obj is DatePicker && property == BindableProperties.ValueProperty)
            {
                var widget = (obj as DatePicker);

                var propertyValue = new DateTime();

                // A null value leaves DateTime.MinValue, which moves the picker to year 1, month
                // index 0, day 1. Other values go through Convert.ToDateTime, which throws if they
                // cannot be converted.
                if (value != null)
                    propertyValue = Convert.ToDateTime(value);

                value = propertyValue;

                BindingAdapter.RunOnUIThread(() =>
                {
                    widget.UpdateDate(propertyValue.Year, propertyValue.Month - 1, propertyValue.Day);
                });

                return false;
            }

            return base.SetValue(obj, property, value);
        }
    }
}

/*
 * Two-way binds a TimePicker's hour and minute to a DateTime Value. Initialize and Uninitialize
 * attach and detach OnTimeChanged, which asks the binding layer to re-read Value on each change.
 * GetValue keeps the date, seconds and milliseconds of the stored value and takes the hour and
 * minute from the picker. SetValue parses the incoming value and sets the picker on the UI thread.
 */
using System;
using System.Windows;
using Android.Widget;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    internal class TimePickerBindingAdapterContext : ViewBindingAdapterContext
    {
        public override void Initialize(object obj)
        {
            base.Initialize(obj);

            if (obj is TimePicker)
            {
                var widget = (obj as TimePicker);

                widget.TimeChanged += OnTimeChanged;
            }
        }

        public override object GetValue(object obj, BindableProperty property)
        {
            if (obj is TimePicker && property == BindableProperties.ValueProperty)
            {
                var widget = (obj as TimePicker);

                var dateTime = new DateTime();

                var cValue = base.GetValue(widget, property);

                if (cValue != null && cValue is DateTime)
                    dateTime = (DateTime)cValue;

                // With a stored value of 08:05:30.500 and a picker showing 17:45, the result is
                // 17:45:30.500 on the stored date. Without a stored DateTime, the date and seconds
                // come from DateTime.MinValue.
                return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, widget.CurrentHour.IntValue(), widget.CurrentMinute.IntValue(), dateTime.Second, dateTime.Millisecond);
            }
            
            return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            if (obj is TimePicker && property == BindableProperties.ValueProperty)
            {
                var widget = (obj as TimePicker);

                var propertyValue = new DateTime();

                // The value is converted to text and parsed back with the current culture, so a
                // DateTime passes through its string form and loses fractional seconds. Text that
                // cannot be parsed throws FormatException.
                if (value != null)
                    propertyValue = DateTime.Parse(value.ToString());

                value = propertyValue;

                BindingAdapter.RunOnUIThread(() =>
                {
                    // Only hour and minute are applied, each wrapped as a Java.Lang.Integer
                    // because that is the type the picker's properties take.
                    widget.CurrentHour = new Java.Lang.Integer(propertyValue.Hour);
                    widget.CurrentMinute = new Java.Lang.Integer(propertyValue.Minute);
                });

                return false;
            }

            return base.SetValue(obj, property, value);
        }

        public override void Uninitialize(object obj)
        {
            if (obj is TimePicker)
            {
                var widget = (obj as TimePicker);

                widget.TimeChanged -= OnTimeChanged;
            }

            base.Uninitialize(obj);
        }

        void OnTimeChanged(object sender, TimePicker.TimeChangedEventArgs e)
        {
            if (sender is TimePicker)
            {
                var widget = (sender as TimePicker);

                BindingAdapter.UpdateSource(widget, BindableProperties.ValueProperty);
            }
        }
    }
}

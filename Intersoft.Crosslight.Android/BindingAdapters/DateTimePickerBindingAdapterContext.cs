/*
 * Pushes a bound value into a DateTimePickerWidget by showing it as text and writing it back to
 * the view model item.
 */
using System;
using System.Windows;
using Intersoft.Crosslight.Android.Views;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    internal class DateTimePickerBindingAdapterContext : ViewBindingAdapterContext
    {
        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            if (obj is DateTimePickerWidget && property == BindableProperties.ValueProperty)
            {
                var widget = obj as DateTimePickerWidget;

                var propertyValue = new DateTime();

                if (value != null)
                    propertyValue = Convert.ToDateTime(value);

                // On the UI thread the text is formatted with the binding's StringFormat, and the
                // value is stored at the binding's Path. A null value becomes DateTime.MinValue.
                BindingAdapter.RunOnUIThread(() =>
                {
                    widget.DateTimeTextView.Text = propertyValue.ToString(widget.ValueBinding.StringFormat);

                    widget.ViewModel.Item.SetPropertyPathValue(widget.ValueBinding.Path, propertyValue);
                });

                return true;
            }

            return base.SetValue(obj, property, value);
        }
    }
}

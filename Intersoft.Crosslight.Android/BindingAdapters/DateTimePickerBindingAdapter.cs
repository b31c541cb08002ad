/*
 * Binding adapter for the date-time picker widget: it registers the Value property as bindable and
 * supplies a DateTimePickerBindingAdapterContext to do the reading and writing.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Intersoft.Crosslight.Android.Views;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    public class DateTimePickerBindingAdapter : ControlBindingAdapterBase<DateTimePickerWidget>
    {
        public DateTimePickerBindingAdapter()
            : base()
        {
            AddSupportedProperty(BindableProperties.ValueProperty, false, false, UpdateSourceTrigger.Default, null);
        }

        internal override BindingAdapterContext ResolveContext()
        {
            return new DateTimePickerBindingAdapterContext();
        }
    }
}

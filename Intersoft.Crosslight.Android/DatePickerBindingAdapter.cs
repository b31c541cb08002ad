using Android.Widget;
using Intersoft.Crosslight.Android.BindingAdapters;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// A binding adapter that manages the current state of an Android DatePicker.
    /// </summary>
    public class DatePickerBindingAdapter : ControlBindingAdapterBase<DatePicker>
    {
        /// <summary>
        /// Only the Value property is exposed for binding on a DatePicker.
        /// </summary>
        public DatePickerBindingAdapter()
        {
            this.AddSupportedProperty(BindableProperties.ValueProperty);
        }

        /// <summary>
        /// The context object carries the per-control state for the bound DatePicker.
        /// </summary>
        internal override BindingAdapterContext ResolveContext()
        {
            return new DatePickerBindingAdapterContext();
        }
    }
}

using Android.Widget;
using Intersoft.Crosslight.Android.BindingAdapters;

namespace Intersoft.Crosslight.Android
{
	/// <summary>
	/// Represents a <see cref="Intersoft.Crosslight.Android.ControlBindingAdapterBase{T}"/> class that handles the <see cref="global::Android.Widget.TimePicker"/> data-binding operations.
	/// </summary>
	public class TimePickerBindingAdapter : ControlBindingAdapterBase<global::Android.Widget.TimePicker> 
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TimePickerBindingAdapter"/>.
		/// </summary>
		public TimePickerBindingAdapter()
		{
			// Value is the only property this adapter supports.
			AddSupportedProperty(Crosslight.BindableProperties.ValueProperty);
		}
        
        /// <summary>
        /// The TimePicker context is what reads and writes Value; without it the base adapter's
        /// default handling applies.
        /// </summary>
        internal override BindingAdapterContext ResolveContext()
        {
            return new TimePickerBindingAdapterContext();
        }
	}
}

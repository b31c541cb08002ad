using Android.Widget;
using Intersoft.Crosslight.Android.BindingAdapters;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents a <see cref="ControlBindingAdapterBase{T}"/> that handles the <see cref="SeekBar"/>
    /// data-binding operations: Value is the bar's progress, and moving the bar writes it back.
    /// </summary>
    public class SeekBarBindingAdapter : ControlBindingAdapterBase<SeekBar>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SeekBarBindingAdapter"/>.
        /// </summary>
        public SeekBarBindingAdapter()
        {
            AddSupportedProperty(BindableProperties.ValueProperty, true, true);
        }

        internal override BindingAdapterContext ResolveContext()
        {
            return new SeekBarBindingAdapterContext();
        }
    }
}

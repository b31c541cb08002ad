using Android.Widget;
using Intersoft.Crosslight.Android.BindingAdapters;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// A binding adapter that manages the current state of an Android Spinner.
    /// </summary>
    public class SpinnerBindingAdapter : ControlBindingAdapterBase<Spinner>
    {
        /// <summary>
        /// A Spinner can bind its list, the selected item and the value; none of these is marked
        /// two-way here.
        /// </summary>
        public SpinnerBindingAdapter()
        {
            this.AddSupportedProperty(BindableProperties.ItemsSourceProperty);
            this.AddSupportedProperty(BindableProperties.SelectedItemProperty);
            this.AddSupportedProperty(BindableProperties.ValueProperty);
        }

        /// <summary>
        /// Each bound Spinner gets its own context instance.
        /// </summary>
        internal override BindingAdapterContext ResolveContext()
        {
            return new SpinnerBindingAdapterContext();
        }
    }
}

using Android.Widget;
using Intersoft.Crosslight.Android.BindingAdapters;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// A binding adapter that manages the current state of an Android Switch.
    /// </summary>
    public class SwitchBindingAdapter : ControlBindingAdapterBase<Switch>
    {
        /// <summary>
        /// Both properties are two-way, so toggling the switch pushes the new state back to the
        /// source.
        /// </summary>
        public SwitchBindingAdapter()
        {
            this.AddSupportedProperty(BindableProperties.IsCheckedProperty, isTwoWay: true);
            this.AddSupportedProperty(BindableProperties.ValueProperty, isTwoWay: true);
        }

        /// <summary>
        /// Switch shares the toggle-button context, since both are checkable controls.
        /// </summary>
        internal override BindingAdapterContext ResolveContext()
        {
            return new ToggleButtonBindingAdapterContext();
        }
    }
}

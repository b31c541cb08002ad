/*
 * Binds a ToggleButton's checked state, value and command through the toggle-button context.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.Android.Controls;
using Android.Content.Res;

namespace Intersoft.Crosslight.Android
{
    public class ToggleButtonBindingAdapter : ControlBindingAdapterBase<ToggleButton>
    {
        public ToggleButtonBindingAdapter()
        {
            // IsChecked and Value take the extra flags; Command is registered with defaults.
            AddSupportedProperty(BindableProperties.IsCheckedProperty, false, true);
            AddSupportedProperty(BindableProperties.ValueProperty, false, true);
            AddSupportedProperty(BindableProperties.CommandProperty);
        }

        internal override BindingAdapterContext ResolveContext()
        {
            return new ToggleButtonBindingAdapterContext();
        }
    }
}

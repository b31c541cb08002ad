/*
 * Binds a RadioButton's checked state and value, sharing the toggle-button context with
 * ToggleButtonBindingAdapter.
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
    public class RadioButtonBindingAdapter : ControlBindingAdapterBase<RadioButton>
    {
        public RadioButtonBindingAdapter()
        {
            // Same flags as the toggle adapter, which uses this context too.
            AddSupportedProperty(BindableProperties.IsCheckedProperty, false, true);
            AddSupportedProperty(BindableProperties.ValueProperty, false, true);
        }

        internal override BindingAdapterContext ResolveContext()
        {
            return new ToggleButtonBindingAdapterContext();
        }
    }
}

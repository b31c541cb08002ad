/*
 * Binds a ToggleImageButton's image, image source, image loader context, checked state, value and
 * command. It reuses the toggle-button context from the other toggle adapters.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.Android.Controls;
using Android.Content.Res;

namespace Intersoft.Crosslight.Android
{
    public class ToggleImageButtonBindingAdapter : ControlBindingAdapterBase<ToggleImageButton>
    {
        public ToggleImageButtonBindingAdapter()
        {
            AddSupportedProperty(BindableProperties.ImageProperty);
            AddSupportedProperty(BindableProperties.ImageSourceProperty);
            AddSupportedProperty(BindableProperties.ImageLoaderContextProperty);
            // Unlike the ToggleButton and RadioButton adapters, IsChecked and Value are registered
            // here without the extra flags, so they take the defaults of AddSupportedProperty.
            AddSupportedProperty(BindableProperties.IsCheckedProperty);
            AddSupportedProperty(BindableProperties.ValueProperty);
            AddSupportedProperty(BindableProperties.CommandProperty);
        }

        internal override BindingAdapterContext ResolveContext()
        {
            return new ToggleButtonBindingAdapterContext();
        }
    }
}

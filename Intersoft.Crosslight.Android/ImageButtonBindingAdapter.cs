/*
 * Declares the bindable properties an ImageButton adapter accepts and supplies the per-binding
 * context object for it.
 */
using Intersoft.Crosslight.Android.BindingAdapters;
using Android.Runtime;
using Android.Widget;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents an implementation of a binding adapter for Android ImageButton.
    /// </summary>
    public class ImageButtonBindingAdapter : ControlBindingAdapterBase<ImageButton>
    {
        public ImageButtonBindingAdapter()
        {
            // Image-related properties and command properties are registered together, so one
            // adapter covers both what the button shows and what it runs.
            AddSupportedProperty(BindableProperties.ImageProperty);
            AddSupportedProperty(BindableProperties.ImageSourceProperty);
            AddSupportedProperty(BindableProperties.ImageLoaderContextProperty);
            AddSupportedProperty(BindableProperties.CommandProperty);
            AddSupportedProperty(BindableProperties.CommandParameterProperty);

        }

        /// <summary>
        /// A new button context is created on each call.
        /// </summary>
        internal override BindingAdapterContext ResolveContext()
        {
            return new ButtonBindingAdapterContext();
        }
    }
}

/*
 * Registers the general view properties any Android View can bind, such as opacity, enablement,
 * visibility and styling, and supplies the matching context object.
 */
using Intersoft.Crosslight.Android.BindingAdapters;
using Android.Runtime;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents an implementation of a binding adapter for Android View.
    /// </summary>
    public class ViewBindingAdapter : ControlBindingAdapterBase<global::Android.Views.View>
    {
        public ViewBindingAdapter ()
        {
            AddSupportedProperty(BindableProperties.OpacityProperty);
            AddSupportedProperty(BindableProperties.IsEnabledProperty);
            AddSupportedProperty(BindableProperties.IsVisibleProperty);
            AddSupportedProperty(BindableProperties.StyleAttributesProperty);
            // Runtime styles come from UIProperties rather than BindableProperties, unlike the
            // other four registrations.
            AddSupportedProperty(UIProperties.RuntimeStylesProperty);
        }

        #region implemented abstract members of ControlBindingAdapterBase

        /// <summary>
        /// A new view context is created on each call, named by its full namespace.
        /// </summary>
        internal override BindingAdapterContext ResolveContext ()
        {
            return new Intersoft.Crosslight.Android.BindingAdapters.ViewBindingAdapterContext();
        }

        #endregion
    }
}

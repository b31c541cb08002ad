/*
 * Declares which bindable properties a SegmentedGroup control accepts and supplies the context
 * object the binding framework uses for it.
 */
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android.v7.BindingAdapters;
using Intersoft.Crosslight.Android.v7.Controls;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Provides the binding adapter for the SegmentedGroup control.
    /// </summary>
    public class SegmentedGroupBindingAdapter : ControlBindingAdapterBase<SegmentedGroup>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SegmentedGroupBindingAdapter"/> class.
        /// </summary>
        public SegmentedGroupBindingAdapter()
        {
            // Configure supported properties
            this.AddSupportedProperty(BindableProperties.DisplayMemberPathProperty, false);
            this.AddSupportedProperty(BindableProperties.ImageMemberPathProperty, false);
            this.AddSupportedProperty(BindableProperties.ValueMemberPathProperty, false);
            this.AddSupportedProperty(BindableProperties.ItemTemplateBindingProperty, false);
            this.AddSupportedProperty(BindableProperties.ItemsSourceProperty, false);
            this.AddSupportedProperty(BindableProperties.SelectedItemProperty, false);
            // Both SelectedItem and SelectedIndex are registered, so a binding can track the
            // selection by either the item or its position.
            this.AddSupportedProperty(BindableProperties.SelectedIndexProperty, false);
        }

        /// <summary>
        /// A new SegmentedGroupBindingAdapterContext is created on every call, so no context state
        /// is shared between resolutions.
        /// </summary>
        internal override Intersoft.Crosslight.Android.BindingAdapters.BindingAdapterContext ResolveContext()
        {
            return new SegmentedGroupBindingAdapterContext();
        }
    }
}

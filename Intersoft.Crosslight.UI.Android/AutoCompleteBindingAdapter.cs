/*
 * Binding adapters for Android auto-complete text views. The generic base registers the five
 * bindable properties the control accepts: items source, selected item, selected value, text and
 * search text. It gives each binding an AutoCompleteAdapterContext, which does all the work. The
 * two concrete classes only fix the type parameter: one to the platform widget, one to the
 * AutoCompleteTextView type resolved from this namespace.
 */
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.UI.Core;

namespace Intersoft.Crosslight.UI.Android
{
    public abstract class AutoCompleteBindingAdapterBase<T> : ControlBindingAdapterBase<T>
        where T : global::Android.Widget.AutoCompleteTextView
    {
        public AutoCompleteBindingAdapterBase()
        {
            AddSupportedProperty(BindableProperties.ItemsSourceProperty, false, false, default(UpdateSourceTrigger), null);
            AddSupportedProperty(BindableProperties.SelectedItemProperty, false, false, default(UpdateSourceTrigger), null);
            AddSupportedProperty(BindableProperties.SelectedValueProperty, false, false, default(UpdateSourceTrigger), null);
            AddSupportedProperty(BindableProperties.TextProperty, false, false, default(UpdateSourceTrigger), null);
            AddSupportedProperty(AutoCompleteProperties.SearchTextProperty, false, false, default(UpdateSourceTrigger), null);
        }

        /// <summary>
        /// Each call returns a new AutoCompleteAdapterContext, so the per-view handlers and flags
        /// it manages are reached through that context rather than through the adapter.
        /// </summary>
        internal override BindingAdapterContext ResolveContext()
        {
            return new AutoCompleteAdapterContext();
        }
    }

    public class AutoCompleteBindingAdapter : AutoCompleteBindingAdapterBase<global::Android.Widget.AutoCompleteTextView>
    {
        public AutoCompleteBindingAdapter()
        {
        }
    }

    public class AdvancedAutoCompleteBindingAdapter : AutoCompleteBindingAdapterBase<AutoCompleteTextView>
    {
        public AdvancedAutoCompleteBindingAdapter()
        {
        }
    }
}

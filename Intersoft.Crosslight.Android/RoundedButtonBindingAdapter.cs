/*
 * Declares which bindable properties a RoundedButton adapter accepts and supplies the context
 * object the shared control adapter base works with.
 */
using Intersoft.Crosslight.Android.BindingAdapters;
using Android.Runtime;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents an implementation of a binding adapter for Android RoundedButton.
    /// </summary>
    public class RoundedButtonBindingAdapter : ControlBindingAdapterBase<RoundedButton>
    {
        public RoundedButtonBindingAdapter ()
        {
            // The three state properties pass false then true for the two flags, while the command
            // property uses the single-argument overload.
            AddSupportedProperty(BindableProperties.IsCheckedProperty, false, true);
            AddSupportedProperty(BindableProperties.IsSelectedProperty, false, true);
            AddSupportedProperty(BindableProperties.ValueProperty, false, true);
            AddSupportedProperty(BindableProperties.CommandProperty);
        }

        #region implemented abstract members of ControlBindingAdapterBase

        /// <summary>
        /// Each call creates a new RoundedButton context.
        /// </summary>
        internal override BindingAdapterContext ResolveContext ()
        {
            return new RoundedButtonBindingAdapterContext();
        }

        #endregion
    }
}

/*
 * Registers the value properties a NumericStepper adapter accepts and supplies its context object
 * through the shared control adapter base.
 */
using Intersoft.Crosslight.Android.BindingAdapters;
using Android.Runtime;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents an implementation of a binding adapter for Android NumericStepper.
    /// </summary>
    public class NumericStepperBindingAdapter : ControlBindingAdapterBase<NumericStepper>
    {
        public NumericStepperBindingAdapter()
        {
            // Both properties are registered with the same two flags set to true.
            AddSupportedProperty(BindableProperties.ValueProperty, true, true);
            AddSupportedProperty (BindableProperties.ValueMemberPathProperty, true, true);
        }
        #region implemented abstract members of ControlAdapterBase

        /// <summary>
        /// Each call creates a new stepper context.
        /// </summary>
        internal override BindingAdapterContext ResolveContext()
        {
            return new NumericStepperBindingAdapterContext();
        }

        #endregion
    }
}

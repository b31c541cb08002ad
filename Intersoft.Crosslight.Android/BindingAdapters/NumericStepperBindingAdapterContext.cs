/*
 * Keeps a bound Value in step with a NumericStepper. Initialize subscribes to its ValueChanged
 * event, each change pushes ValueProperty back to the source through BindingAdapter, and
 * Uninitialize removes that handler, so the two calls belong together on the same view.
 */
using System;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android.Views;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    /// <summary>
    /// Pushes the stepper's value back to the source each time it changes.
    /// </summary>
    class NumericStepperBindingAdapterContext : ViewBindingAdapterContext
    {
        #region Initialization

        public override void Initialize(object obj)
        {
            base.Initialize(obj);

            NumericStepper view = obj as NumericStepper;
            if (view != null)
                view.ValueChanged += new EventHandler<NumericStepper.ValueChangedEventArgs>(OnValueChanged);
        }

        #endregion

        #region Destructing

        public override void Uninitialize(object obj)
        {
            NumericStepper view = obj as NumericStepper;
            // A new delegate on the same method and instance compares equal to the one added in
            // Initialize, so this removes that subscription.
            if (view != null)
                view.ValueChanged -= new EventHandler<NumericStepper.ValueChangedEventArgs>(OnValueChanged);

            base.Uninitialize(obj);
        }

        #endregion

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            // Adds no behavior and defers everything to the base context.
            return base.SetValue(obj, property, value);
        }

        private void OnValueChanged(object sender, NumericStepper.ValueChangedEventArgs e)
        {
            NumericStepper view = sender as NumericStepper;
            // A sender that is not a NumericStepper pushes nothing.
            if (view != null)
                BindingAdapter.UpdateSource(sender, BindableProperties.ValueProperty);
        }
    }
}

/*
 * Extends Crosslight's numeric up-down form widget so the stepper's maximum can come from a
 * binding attribute. The widget also binds a command to the stepper's inner numeric box.
 * NumericUpDownWidgetBuilder creates it, and ApplyBinding adds these settings after the base
 * binding has run.
 */
namespace cymeTia.Phone.Android
{
    using global::Android.Content;
    using global::Android.Support.V4.App;
    using Intersoft.Crosslight;
    using Intersoft.Crosslight.Android;
    using Intersoft.Crosslight.Android.Views;
    using Intersoft.Crosslight.Forms;

    using cyleTec;

    /// <summary>
    /// Represents a widget that allows the customization of an input using a custom keyboard.
    /// </summary>
    public class NumericUpDownWidget : Intersoft.Crosslight.Android.v7.FormBuilders.NumericUpDownWidget
    {
        public NumericUpDownWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings)
            : base(context, property, widgetSettings)
        {
            
        }

        public NumericUpDownWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings) 
            : base(fragment, property, widgetSettings)
        {
            
        }

        /// <summary>
        /// Set during ApplyBinding; it stays null when the property has no max-value binding
        /// attribute.
        /// </summary>
        NumericStepperMaxValueBindingAttribute NumericStepperMaxValueBindingAttribute { get; set; }

        public override void ApplyBinding()
        {
            base.ApplyBinding();

            // The extra settings apply only when the widget's view is a NumericStepper.
            NumericStepper numericStepper = this.View as NumericStepper;

            if (numericStepper != null)
            {
                NumericStepperMaxValueBindingAttribute = GetAttribute<NumericStepperMaxValueBindingAttribute>();
            
                if (NumericStepperMaxValueBindingAttribute != null)
                {
                    BindingDescription maxValueDescription = NumericStepperMaxValueBindingAttribute.ToBindingDescription();
                    // This is the default when no source gives a value, so the stepper has no
                    // practical upper bound.
                    int maxValue = int.MaxValue;

                    // With a Context source the path is read from the view model itself. Otherwise
                    // it is read from the view model's Item. If Item is null, the maximum stays at
                    // int.MaxValue.
                    if (NumericStepperMaxValueBindingAttribute.SourceType == BindingSourceType.Context)
                    {
                        maxValue = this.ViewModel.GetPropertyPathValue<int>(maxValueDescription);
                    }
                    else if (this.ViewModel.Item != null)
                    {
                        maxValue = this.ViewModel.Item.GetPropertyPathValue<int>(maxValueDescription);
                    }

                    numericStepper.MaxValue = maxValue;
                }
            }

            if (CommandBindingAttribute != null)
            {
                // The command is bound to the inner NumericBox rather than to the stepper as a
                // whole.
                ConfigureBinding(numericStepper.NumericBox, Intersoft.Crosslight.BindableProperties.CommandProperty, CommandBindingAttribute);
            }
        }
    }
}

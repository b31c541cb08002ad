namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    using Intersoft.Crosslight;
    using Intersoft.Crosslight.Android.Views;
    using Intersoft.Crosslight.Android.ViewBuilders;
    using Intersoft.Crosslight.Forms;

    using Object = System.Object;
    using Fragment = global::Android.Support.V4.App.Fragment;
    using Context = global::Android.Content.Context;

    /// <summary>
    /// Represents a builder that creates a new instance of type NumericUpDownWidget.
    /// </summary>
    public class NumericUpDownWidgetBuilder : NumericStepperWidgetBuilder
    {
        /// <summary>
        /// Builds the widget using the specified view host and widget property.
        /// </summary>
        /// <param name="viewHost">The object that represents the view host.</param>
        /// <param name="property">The property representing the field (UpDown) in a form's set of properties.</param>
        /// <returns>The created numeric up/down widget.</returns>
        public override IComponentView Build(Object viewHost, PropertyDefinition property)
        {
            // A fragment host builds the widget against the fragment; any other host is taken to
            // be a Context, and the cast throws InvalidCastException if it is neither.
            Fragment fragment = viewHost as Fragment;

            if (fragment == null)
                return new NumericUpDownWidget((Context)viewHost, property, new WidgetSettings());

            // Each build gets its own WidgetSettings instance, so settings are never shared
            // between widgets.
            return new NumericUpDownWidget(fragment, property, new WidgetSettings());
        }
    }
}

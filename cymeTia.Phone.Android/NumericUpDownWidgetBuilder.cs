/*
 * Builds the app's own NumericUpDownWidget in place of Crosslight's default. The host's type
 * decides which constructor is used.
 */
namespace cymeTia.Phone.Android
{
    using Intersoft.Crosslight;
    using Intersoft.Crosslight.Android;
    using Intersoft.Crosslight.Android.v7.FormBuilders;
    using Intersoft.Crosslight.Forms;

    /// <summary>
    /// Represents a widget builder that allows the customization of an input using a custom keyboard.
    /// </summary>
    public class NumericUpDownWidgetBuilder : Intersoft.Crosslight.Android.v7.FormBuilders.NumericUpDownWidgetBuilder
    {
        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            // A host that is not a support Fragment is cast to Context. Any other host type makes
            // that cast throw InvalidCastException.
            var fragment = viewHost as global::Android.Support.V4.App.Fragment;

            if (fragment == null)
            {
                // Each widget gets its own new default WidgetSettings.
                return new NumericUpDownWidget((global::Android.Content.Context)viewHost, property, new WidgetSettings());
            }
            else
            {
                return new NumericUpDownWidget(fragment, property, new WidgetSettings());
            }
        }
    }
}

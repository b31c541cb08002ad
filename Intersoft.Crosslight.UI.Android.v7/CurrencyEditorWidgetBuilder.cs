/*
 * Creates currency editor widgets for form properties, choosing the constructor by the kind of
 * host passed in.
 */
using Android.Content;
using Android.Runtime;
using Android.Support.V4.App;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Android.v7.FormBuilders;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.UI.Android.v7
{
    public class CurrencyEditorWidgetBuilder : ComponentViewBuilder
    {
        public override string EditorIdentifier
        {
            get
            {
                // This builder's fixed identifier string.
                return "CurrencyEditor";
            }
        }

        public override IComponentView Build(object viewHost, Intersoft.Crosslight.Forms.PropertyDefinition property)
        {
            // A support-library Fragment host uses the fragment constructor; any other host is
            // cast to Context, which throws InvalidCastException if it is neither. Each call gets
            // a new WidgetSettings.
            if (viewHost is Fragment)
            {
                return new CurrencyEditorWidget((Fragment)viewHost, property, new Intersoft.Crosslight.Android.v7.FormBuilders.WidgetSettings());
            }
            else
            {
                return new CurrencyEditorWidget((Context)viewHost, property, new Intersoft.Crosslight.Android.v7.FormBuilders.WidgetSettings());
            }
        } 
    }
}

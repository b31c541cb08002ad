using Android.Content;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.v7.FormBuilders;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.UI.Android.v7
{
    /// <summary>
    /// Represents a class that provides a way to build a form component widget.
    /// </summary>
    public class SignaturePadWidgetBuilder : ComponentViewBuilder
    {
        
        /// <summary>
        /// Gets the value that identifies the widget.
        /// </summary>
        public override string EditorIdentifier { get { return "SignaturePad"; } }

        /// <summary>
        /// Builds a form component widget using the specified view host and property.
        /// </summary>
        /// <param name="viewHost">The view host.</param>
        /// <param name="property">The property.</param>
        /// <returns>The built widget.</returns>
        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            // A Fragment host is passed on as a fragment; any other host is cast to Context and
            // throws InvalidCastException if it is neither.
            if (viewHost is Fragment)
                return new SignaturePadWidget((Fragment)viewHost, property, new WidgetSettings());
            else
                return new SignaturePadWidget((Context)viewHost, property, new WidgetSettings());
        }
    }
}

/*
 * Builder registered under the "SignaturePad" editor identifier that creates a SignaturePadWidget
 * for a property.
 */
using Android.Content;
using Android.Support.V4.App;
using Intersoft.Crosslight.Android.ViewBuilders;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.UI.Android
{
    public class SignaturePadWidgetBuilder : ComponentViewBuilder
    {
        public override string EditorIdentifier
        {
            get { return "SignaturePad"; }
        }

        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            // A Fragment host is checked first; any other host is cast to Context, which throws if
            // it is neither.
            if (viewHost is Fragment)
            {
                return new SignaturePadWidget((Fragment) viewHost, property);
            }

            return new SignaturePadWidget((Context) viewHost, property);
        }
    }
}

/*
 * Registers the rating bar under the editor identifier "RatingBar" and builds a RatingBarWidget
 * for a host, using the Fragment constructor when the host is a fragment and otherwise casting the
 * host to an Android Context.
 */
using Android.Support.V4.App;
using Intersoft.Crosslight.Android.ViewBuilders;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.UI.Android
{
    public class RatingBarWidgetBuilder : ComponentViewBuilder
    {
        public override string EditorIdentifier
        {
            get { return "RatingBar"; }
        }

        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            return viewHost is Fragment
                ? new RatingBarWidget((Fragment)viewHost, property)
                : new RatingBarWidget((global::Android.Content.Context)viewHost, property);
        }
    }
}

/*
 * Creates a SegmentedWidget for a form property with new default WidgetSettings. A support
 * Fragment host is passed through; any other host is cast to an Android Context, which throws if
 * it is neither.
 */
using Android.Support.V4.App;
using Intersoft.Crosslight.Android.ViewBuilders;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class SegmentedWidgetBuilder : Crosslight.Android.ViewBuilders.SegmentedWidgetBuilder
    {
        public override IComponentView Build(object viewHost, Forms.PropertyDefinition property)
        {
            Fragment fragment = viewHost as Fragment;
            if (fragment == null)
                return new SegmentedWidget((global::Android.Content.Context)viewHost, property, new WidgetSettings());
            else
                return new SegmentedWidget(fragment, property, new WidgetSettings());
        }
    }
}

/*
 * Creates a v7 SelectionWidget for a Fragment host or, otherwise, for a host cast to Context,
 * which throws if the host is neither.
 */
using Android.Content;
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Forms;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class SelectionWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.SelectionWidgetBuilder
    {
        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            var hostFragment = viewHost as Fragment;

            if (hostFragment != null)
                return new SelectionWidget(hostFragment, property, new WidgetSettings());
        
            return new SelectionWidget((Context)viewHost, property, new WidgetSettings());
        }
    }
}

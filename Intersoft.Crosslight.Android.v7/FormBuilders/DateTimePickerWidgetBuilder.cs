/*
 * Builds the v7 DateTimePickerWidget for a form property. A Fragment host gets the fragment
 * constructor, any other host is cast to Context, and each build gets its own new WidgetSettings.
 */
using Android.Content;
using Android.Support.V4.App;
using Intersoft.Crosslight.Android.Views;
using IOC = Intersoft.Crosslight.Forms;
using IRC = Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class DateTimePickerWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.DateTimePickerWidgetBuilder
    {
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
        {
            var fragment = viewHost as Fragment;

            return fragment == null ? new FormBuilders.DateTimePickerWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.DateTimePickerWidget(fragment, property, new WidgetSettings());
        }
    }
}

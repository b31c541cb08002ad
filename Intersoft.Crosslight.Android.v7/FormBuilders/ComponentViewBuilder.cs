/*
 * Supplies the v7 form component view: it builds a FormComponentBase from the fragment or context
 * hosting the form, giving each component a fresh default WidgetSettings.
 */
using Android.Content;
using Android.Support.V4.App;
using Intersoft.Crosslight.Android.Views;
using IOC = Intersoft.Crosslight.Forms;
using IRC = Intersoft.Crosslight;
using ap = Intersoft.Crosslight.Android.v7;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
	public class ComponentViewBuilder : IRC.Android.ViewBuilders.ComponentViewBuilder
	{
		public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
		{
			var fragment = viewHost as Fragment;

            // Fragment hosts get the fragment constructor. Any other host is cast to Context, so a
            // host of another type throws InvalidCastException.
            return fragment == null ? new Intersoft.Crosslight.Android.Views.FormComponentBase((Context)viewHost, property, new WidgetSettings()) : 
                new Intersoft.Crosslight.Android.Views.FormComponentBase(fragment, property, new WidgetSettings());
		}
	}
}

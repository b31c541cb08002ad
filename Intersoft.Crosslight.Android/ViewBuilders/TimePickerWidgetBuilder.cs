/*
 * Builds a TimePicker widget for properties whose editor is "Time", from either a support fragment
 * or a context host.
 */
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.ViewBuilders
{
	public class TimePickerWidgetBuilder : ComponentViewBuilder
	{
		public override string EditorIdentifier
		{
			get
			{
				return "Time";
			}
		}

		public override IComponentView Build(object viewHost, PropertyDefinition property)
		{
			// Hosts that are not support fragments must be a Context, or the cast throws.
			if (viewHost is global::Android.Support.V4.App.Fragment)
				return new TimePickerWidget((global::Android.Support.V4.App.Fragment) viewHost, property);
			else
				return new TimePickerWidget((global::Android.Content.Context) viewHost, property);
		}
	}
}

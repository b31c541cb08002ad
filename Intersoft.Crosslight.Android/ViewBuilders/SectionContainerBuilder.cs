/*
 * Builds section containers by reusing the form builder, overriding only the component type and
 * the view it creates. The inherited Build<T> reaches this Build through the virtual call.
 */
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.ViewBuilders
{
	public class SectionContainerBuilder : FormContainerBuilder
	{
		public override ComponentType ComponentType
		{
			get
			{
				return ComponentType.Section;
			}
		}

		public override IContainerView Build(object viewHost, ComponentDefinitionBase definition)
		{
			// definition must be a SectionDefinition, or the cast throws.
			if (viewHost is global::Android.Support.V4.App.Fragment)
				return new SectionContainerView((global::Android.Support.V4.App.Fragment) viewHost, (SectionDefinition) definition);
			else
				return new SectionContainerView((global::Android.Content.Context) viewHost, (SectionDefinition) definition);
		}
	}
}

/*
 * Builds the form-level container view, choosing the fragment or context constructor by host type;
 * SectionContainerBuilder reuses it by overriding Build and ComponentType.
 */
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.ViewBuilders
{
	public class FormContainerBuilder : IViewBuilder
	{
		public virtual IContainerView Build(object viewHost, ComponentDefinitionBase definition)
		{
			// definition must be a FormDefinition, and a host that is not a support fragment must
			// be a Context, or the casts throw.
			if (viewHost is global::Android.Support.V4.App.Fragment)
				return new FormContainerView((global::Android.Support.V4.App.Fragment) viewHost, (FormDefinition) definition);
			else
				return new FormContainerView((global::Android.Content.Context) viewHost, (FormDefinition) definition);
		}

		public string EditorIdentifier
		{
			get
			{
				return string.Empty;
			}
		}

		public virtual ComponentType ComponentType
		{
			get
			{
				return ComponentType.Form;
			}
		}

		public T Build<T>(object viewHost, ComponentDefinitionBase definition) where T : class, IView
		{
			// Yields null rather than throwing when the built view is not a T.
			return Build(viewHost, definition) as T;
		}
	}
}

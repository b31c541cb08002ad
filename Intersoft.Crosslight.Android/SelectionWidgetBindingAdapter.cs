/*
 * Binding adapter for SelectionWidget that registers Text as its bindable property and returns a
 * new SelectionWidgetBindingAdapterContext from each ResolveContext call.
 */
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.Android.Views;
using System.Runtime.CompilerServices;
namespace Intersoft.Crosslight.Android
{
	public class SelectionWidgetBindingAdapter : ControlBindingAdapterBase<SelectionWidget>
	{
		public SelectionWidgetBindingAdapter()
		{
			base.AddSupportedProperty(BindableProperties.TextProperty, false, false, UpdateSourceTrigger.Default, null);
		}
		internal override BindingAdapterContext ResolveContext()
		{
			return new SelectionWidgetBindingAdapterContext();
		}
	}
}

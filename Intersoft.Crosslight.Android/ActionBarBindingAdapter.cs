/*
 * Binding adapter for an Android ActionBar that registers Text as its bindable property and
 * returns a new ActionBar-specific context from each ResolveContext call.
 */
using Android.App;
using Intersoft.Crosslight.Android.BindingAdapters;
using System.Runtime.CompilerServices;
namespace Intersoft.Crosslight.Android
{
	public class ActionBarBindingAdapter : ControlBindingAdapterBase<ActionBar>
	{
		public ActionBarBindingAdapter()
		{
			base.AddSupportedProperty(BindableProperties.TextProperty, false, false, UpdateSourceTrigger.Default, null);
		}
		internal override BindingAdapterContext ResolveContext()
		{
			return new ActionBarBindingAdapterContext();
		}
	}
}

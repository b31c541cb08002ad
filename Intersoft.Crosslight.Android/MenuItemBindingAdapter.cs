/*
 * Binding adapter for Android menu items that registers Text as a bindable property and returns a
 * new menu-item context from each ResolveContext call.
 */
using Android.Views;
using Intersoft.Crosslight.Android.BindingAdapters;
using System.Runtime.CompilerServices;
namespace Intersoft.Crosslight.Android
{
	public class MenuItemBindingAdapter : ControlBindingAdapterBase<IMenuItem>
	{
		public MenuItemBindingAdapter()
		{
			base.AddSupportedProperty(BindableProperties.TextProperty, false, false, UpdateSourceTrigger.Default, null);
		}
		internal override BindingAdapterContext ResolveContext()
		{
			return new MenuItemBindingAdapterContext();
		}
	}
}

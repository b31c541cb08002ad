/*
 * Binding adapter that lets a RadioGroup bind a command and its command parameter, both registered
 * with the default update trigger. Each ResolveContext call returns a new radio-group context.
 */
using Android.Widget;
using Intersoft.Crosslight.Android.BindingAdapters;
using System.Runtime.CompilerServices;
namespace Intersoft.Crosslight.Android
{
	public class RadioGroupBindingAdapter : ControlBindingAdapterBase<RadioGroup>
	{
		public RadioGroupBindingAdapter()
		{
			base.AddSupportedProperty(BindableProperties.CommandProperty, false, false, UpdateSourceTrigger.Default, null);
			base.AddSupportedProperty(BindableProperties.CommandParameterProperty, false, false, UpdateSourceTrigger.Default, null);
		}
		internal override BindingAdapterContext ResolveContext()
		{
			return new RadioGroupBindingAdapterContext();
		}
	}
}

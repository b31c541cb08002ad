/*
 * Binding adapter for Button that registers text, command, command parameter and style attribute
 * bindings and supplies a button-specific binding context.
 */
namespace Intersoft.Crosslight.Android 
{
	using global::Android.Views;
	using global::Android.Widget;
	using BindingAdapters;

	public class ButtonBindingAdapter : ControlBindingAdapterBase<Button>
	{
	    public ButtonBindingAdapter()
	        : base()
		{
			// Text is the only property here registered with true as the first flag.
			AddSupportedProperty(BindableProperties.TextProperty, true, false);
			AddSupportedProperty(BindableProperties.CommandProperty, false, false);
			AddSupportedProperty(BindableProperties.CommandParameterProperty, false, false);
			AddSupportedProperty(BindableProperties.StyleAttributesProperty, false, false);
		}
		
        /// <summary>
        /// Each call returns a new context instance rather than a shared one.
        /// </summary>
        internal override Intersoft.Crosslight.Android.BindingAdapters.BindingAdapterContext ResolveContext()
        {
            return new Intersoft.Crosslight.Android.BindingAdapters.ButtonBindingAdapterContext();
        }
	}
}

/*
 * The generic base binds IsChecked for any control type and resolves a toggle-button context, and
 * the non-generic class fixes the type to CheckBox.
 */
namespace Intersoft.Crosslight.Android 
{
	using global::Android.Views;
	using global::Android.Widget;
	using BindingAdapters;

	public abstract class CheckBoxBindingAdapter<T> : ControlBindingAdapterBase<T> where T : class
	{
	    public CheckBoxBindingAdapter()
	        : base()
		{
			// IsChecked passes true as the second flag, unlike every property the Button adapter
			// registers.
			AddSupportedProperty(BindableProperties.IsCheckedProperty, false, true);
		}
		
        internal override Intersoft.Crosslight.Android.BindingAdapters.BindingAdapterContext ResolveContext()
        {
            return new Intersoft.Crosslight.Android.BindingAdapters.ToggleButtonBindingAdapterContext();
        }
	}
	
	public class CheckBoxBindingAdapter : CheckBoxBindingAdapter<CheckBox>
	{
	}
}

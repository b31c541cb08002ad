/*
 * Pushes a NumericStepper's value back into its bound source. Attach subscribes to ValueChanged
 * only after the base attach succeeds, and Detach unsubscribes before the base detach runs. On
 * each change, the handler clamps the value to an optional limit and then writes it to the source.
 */
using Android.OS;
using Android.App;
using System.Collections.Generic;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Android
{
	/// <summary>
	/// Represents an item binding adapter for 
	/// <see cref="NumericStepper" />
	/// </summary>
	public class ItemNumericStepperBindingAdapter : ItemBindingAdapterBase
	{
		public override bool Attach (object view, IViewModel viewModel, object model, IEnumerable<BindingContext> bindingContexts)
		{
			bool result = base.Attach (view, viewModel, model, bindingContexts);
		
			if (result)
			{
				NumericStepper nStepper = view as NumericStepper;
			
				if (nStepper != null)
				{
					// Detach removes this same handler, so a stepper that is attached and then
					// detached no longer updates the source.
					nStepper.ValueChanged += OnValueChanged;
				}
			}
		
			return result;
		}
		
		public override void Detach (object view)
		{
			NumericStepper nStepper = view as NumericStepper;
		
			if (nStepper != null)
			{
				nStepper.ValueChanged -= OnValueChanged;
			}
			
			base.Detach (view);
		}
		
		private void OnValueChanged (object sender, NumericStepper.ValueChangedEventArgs e)
		{
			NumericStepper nStepper = sender as NumericStepper;
			
			if (nStepper != null)
			{
				// Nothing is clamped or written unless the stepper has a binding for Value.
				BindingContext context = GetBindingContext (nStepper, BindableProperties.ValueProperty);
				
				if (context != null)
				{
					object source = nStepper.GetBindingSource (BindableProperties.ValueProperty);
					BindingContext maxValueCtx = GetBindingContext (nStepper, BindableProperties.ValueMemberPathProperty);
					
					// Sets a limit for the max value
					if (maxValueCtx != null && source != null)
					{
						// The ValueMemberPath binding is read from the source as an int upper
						// limit. For example, a value of 12 with a limit of 10 becomes 10 before
						// it is written.
						int maxValue = source.GetPropertyPathValue<int> (maxValueCtx.Binding);
						
						if (nStepper.Value > maxValue)
						{
							nStepper.Value = maxValue;
						}
					}
					
					if (source != null)
					{
						// Writes the value, clamped if needed, through the Value binding's path on
						// the source.
						source.SetPropertyPathValue<int> (context.Binding, nStepper.Value);
					}
				}
			}
		}
	}
}

using System;
using System.Collections.Generic;
using System.Windows.Input;

using Android.Views;
using Android.Widget;

namespace Intersoft.Crosslight.Android
{
	/// <summary>
	/// Represents an item binding adapter for button controls.
	/// </summary>
	public class ItemToggleButtonBindingAdapter : ItemBindingAdapterBase
	{
		#region ItemBindingAdapterBase Members

		/// <summary>
		/// Attaches the adapter to the view object.
		/// </summary>
		/// <param name="view">The view object on which to attach the adapter.</param>
		/// <param name="viewModel">The view model.</param>
		/// <param name="model">The model.</param>
		/// <param name="bindingContexts">The list of binding contexts.</param>
		/// <returns>
		/// <c>true</c> if the attach was successful, <c>false</c> otherwise.
		/// </returns>
		public override bool Attach (object view, IViewModel viewModel, object model, IEnumerable<BindingContext> bindingContexts)
		{
			bool result = base.Attach (view, viewModel, model, bindingContexts);
			
			if (result)
			{
				ToggleButton button = view as ToggleButton;
				
				if (button != null)
				{
					// Disables automatic requery of the command on this button, so its enabled
					// state is not re-evaluated after each execution.
					button.SetPropertyValue (BindableProperties.DisableCommandAutoRequeryProperty, true);
					button.Click += OnButtonClick;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Detaches the adapter from the view object.
		/// </summary>
		/// <param name="view">The view object to detach the adapter from.</param>
		public override void Detach (object view)
		{
			ToggleButton button = view as ToggleButton;
			
			if (button != null)
			{
				button.Click -= OnButtonClick;
			}
			
			base.Detach (view);
		}

		#endregion
		
		#region Private Methods

		/// <summary>
		/// Runs the bound command with the post-click checked state, then syncs IsChecked to the
		/// source whether or not the command ran.
		/// </summary>
		private void OnButtonClick (object sender, EventArgs eventArgs)
		{
			ToggleButton button = sender as ToggleButton;
			
			if (button != null)
			{
				// Captured before execution because the command may change the checked state as a
				// side effect.
				bool isChecked = button.Checked;
				ICommand command = button.GetPropertyValue<ICommand> (BindableProperties.CommandProperty);
				object parameter = button.GetPropertyValue<object> (BindableProperties.CommandParameterProperty);
				
				if (command != null && command.CanExecute (parameter))
				{
					// The initiator is set only for the duration of Execute; if Execute throws it
					// is not cleared.
					CommandManager.LastCommandInitiator = sender;
					command.Execute (parameter);
					CommandManager.LastCommandInitiator = null;
					
					// Restores the checked state the user produced, overriding any change made
					// while the command ran.
					button.Checked = isChecked;
				}
				
				// Runs after the restore so the source receives the state the user chose.
				UpdateCheckedSource (sender);
			}
		}

		private void UpdateCheckedSource (object obj)
		{
			ToggleButton button = obj as ToggleButton;
			
			if (button != null)
			{
				BindingContext context = GetBindingContext (button, BindableProperties.IsCheckedProperty);
				
				if (context != null)
				{
					object source = button.GetBindingSource (BindableProperties.IsCheckedProperty);
					
					if (source != null)
					{
						source.SetPropertyPathValue<bool> (context.Binding, button.Checked);
					}
				}
			}
		}

		#endregion
	}
}

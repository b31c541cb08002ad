/*
 * Binds a FloatingActionButton to view-model properties and commands. Initialize subscribes to
 * Click and CheckedChange, and Uninitialize removes the same handlers, so the two calls must be
 * paired for each button. GetValue and SetValue map both IsChecked and Value onto the button's
 * IsChecked and pass every other property to the base button adapter. A non-toggle button runs its
 * command on click. A toggle button runs its command when its checked state changes while it is
 * pressed, then pushes that state back to the bound source.
 */
using System;
using System.Windows.Input;
using Intersoft.Crosslight.Android.v7.Controls;
using Intersoft.Crosslight.Android.BindingAdapters;

namespace Intersoft.Crosslight.Android.v7.BindingAdapters
{
	class FloatingActionButtonAdapterContext : ButtonBaseBindingAdapterContext
	{
		public override void Initialize(object obj)
		{
			base.Initialize(obj);
			var floatingActionButton = obj as FloatingActionButton;
			if (floatingActionButton != null)
			{
				// Uninitialize detaches exactly these two handlers, so every Initialize must be
				// matched by one Uninitialize.
				floatingActionButton.Click += OnClick;
				floatingActionButton.CheckedChange += OnCheckedChanged;
			}
		}

		public override object GetValue(object obj, BindableProperty property)
		{
			var floatingActionButton = obj as FloatingActionButton;
			if (floatingActionButton != null)
			{
				if (property == BindableProperties.IsCheckedProperty
					|| property == BindableProperties.ValueProperty)
					return floatingActionButton.IsChecked;
			}

			return base.GetValue(obj, property);
		}

		public override bool SetValue(object obj, BindableProperty property, object value)
		{
			var floatingActionButton = obj as FloatingActionButton;
			if (floatingActionButton != null)
			{
				if (property == BindableProperties.IsCheckedProperty
					|| property == BindableProperties.ValueProperty)
				{
					bool isChecked = false;
					// Any value that is not a bool, including null, leaves isChecked false, so the
					// button is unchecked.
					if (value != null && value is bool)
						isChecked = (bool)value;

					// The change is posted to the UI thread and true is returned at once, so the
					// control may update after SetValue returns.
					BindingAdapter.RunOnUIThread(() =>
					{
						floatingActionButton.IsChecked = isChecked;
					});

					return true;
				}
			}

			return base.SetValue(obj, property, value);
		}

		public override void Uninitialize(object obj)
		{
			var floatingActionButton = obj as FloatingActionButton;
			if (floatingActionButton != null)
			{
				floatingActionButton.CheckedChange -= OnCheckedChanged;
				floatingActionButton.Click -= OnClick;
			}

			base.Uninitialize(obj);
		}

		private void OnClick(object sender, EventArgs e)
		{
			var floatingActionButton = sender as FloatingActionButton;
			// Only enabled, non-toggle buttons execute here; toggle buttons run their command from
			// OnCheckedChanged instead.
			if (floatingActionButton != null && floatingActionButton.ComponentModel != null &&
				!floatingActionButton.ComponentModel.IsToggle && floatingActionButton.Enabled)
			{
				// Hides the keyboard and clears focus from whichever view holds it before the
				// command runs.
				AndroidUtility.HideKeyboard(floatingActionButton.Context, floatingActionButton);
				var activity = floatingActionButton.Context as global::Android.App.Activity;
				if (activity != null && activity.CurrentFocus != null)
					activity.CurrentFocus.ClearFocus();

				var command = floatingActionButton.GetPropertyValue<ICommand>(BindableProperties.CommandProperty);
				var commandParameter = floatingActionButton.GetPropertyValue(
						BindableProperties.CommandParameterProperty);
				// CanExecute gets the same parameter that Execute receives; a null command does
				// nothing.
				if (command != null && command.CanExecute(commandParameter))
					command.Execute(commandParameter);
			}
		}

		private static void OnCheckedChanged(object sender, FloatingActionButton.CheckedChangeEventArgs e)
		{
			var floatingActionButton = sender as FloatingActionButton;
			if (floatingActionButton != null)
			{
				var model = floatingActionButton.ComponentModel;
				if (model != null && model.IsToggle)
				{
					// The command runs only while the button is pressed; otherwise, for example
					// when SetValue sets IsChecked, only the source update below happens.
					if (floatingActionButton.Pressed)
					{
						AndroidUtility.HideKeyboard(floatingActionButton.Context, floatingActionButton);
						var activity = floatingActionButton.Context as global::Android.App.Activity;
						if (activity != null && activity.CurrentFocus != null)
							activity.CurrentFocus.ClearFocus();


						// The state read here is written back after Execute, so the button keeps
						// the state set by the tap even if the command changed IsChecked.
						bool isChecked = floatingActionButton.IsChecked;
						var command = floatingActionButton.GetPropertyValue<ICommand>(BindableProperties.CommandProperty);
						var commandParameter = floatingActionButton.GetPropertyValue(
								BindableProperties.CommandParameterProperty);

						// With no explicit parameter, the new checked state becomes the parameter;
						// checking the button passes true.
						if (commandParameter == null)
							commandParameter = isChecked;

						if (command != null && command.CanExecute(commandParameter))
						{
							command.Execute(commandParameter);
							floatingActionButton.IsChecked = isChecked;
						}
					}

					// Runs for every toggle change, pressed or not, and pushes both IsChecked and
					// Value back to the bound source.
					BindingAdapter.UpdateSource(sender, BindableProperties.IsCheckedProperty);
					BindingAdapter.UpdateSource(sender, BindableProperties.ValueProperty);
				}
			}
		}
	}
}

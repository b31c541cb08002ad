/*
 * Binds a RoundedButton's checked state and click behaviour to the binding layer. Initialize
 * subscribes to Click and CheckedChange and Uninitialize removes both, so the two calls belong in
 * pairs. A plain button runs its Command on click; a toggle button runs it on a check change made
 * while pressed, then pushes the checked state back to both the IsChecked and Value sources.
 * IsChecked and Value are treated as one property, both read from and written to Checked.
 */
using System;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Intersoft.Crosslight.Android.Controls;
using View = Android.Views.View;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    internal class RoundedButtonBindingAdapterContext : ButtonBaseBindingAdapterContext
    {
        public override void Initialize(object obj)
        {
            base.Initialize(obj);
            RoundedButton roundedButton = obj as RoundedButton;
            if (roundedButton != null)
            {
                roundedButton.Click += OnClick;
                roundedButton.CheckedChange += OnCheckedChanged;
            }
        }

        public override object GetValue(object obj, BindableProperty property)
        {
            RoundedButton roundedButton = obj as RoundedButton;
            if (roundedButton != null)
            {
                if (property == BindableProperties.IsCheckedProperty ||
                    property == BindableProperties.ValueProperty)
                    return roundedButton.Checked;
            }
            return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            RoundedButton roundedButton = obj as RoundedButton;
            if (roundedButton != null)
            {
                if (property == BindableProperties.IsCheckedProperty ||
                    property == BindableProperties.ValueProperty)
                {
                    bool oldValue = false;
                    // Any non-bool value, including null, leaves the button unchecked; oldValue
                    // here holds the value being applied.
                    if (value != null && value is bool)
                        oldValue = (bool) value;
                    BindingAdapter.RunOnUIThread(() => roundedButton.Checked = oldValue);
                    return true;
                }
            }
            return base.SetValue(obj, property, value);
        }

        public override void Uninitialize(object obj)
        {
            RoundedButton roundedButton = obj as RoundedButton;
            if (roundedButton != null)
            {
                roundedButton.CheckedChange -= OnCheckedChanged;
                roundedButton.Click -= OnClick;
            }
            base.Uninitialize(obj);
        }

        private void OnClick(object sender, EventArgs e)
        {
            RoundedButton roundedButton = sender as RoundedButton;
            if (roundedButton != null)
            {
                // Toggle buttons are handled in OnCheckedChanged, so clicks on them do nothing
                // here.
                if (!roundedButton.IsToggle)
                {
                    // Hides the keyboard and clears focus from whichever view in the activity
                    // holds it, before the command runs.
                    AndroidUtility.HideKeyboard(roundedButton.Context, roundedButton);
                    Activity activity =
                        roundedButton.Context as Activity;
                    if (activity != null && activity.CurrentFocus != null)
                        activity.CurrentFocus.ClearFocus();

                    ICommand command = roundedButton.GetPropertyValue<ICommand>(BindableProperties.CommandProperty);
                    object parameter = roundedButton.GetPropertyValue(BindableProperties.CommandParameterProperty);
                    if (command != null)
                    {
                        // Execute runs only when CanExecute approves the current parameter; a null
                        // command makes the click a no-op.
                        if (command.CanExecute(parameter))
                            command.Execute(parameter);
                    }
                }
            }
        }

        private static void OnCheckedChanged(object sender, RoundedButton.CheckedChangeEventArgs e)
        {
            RoundedButton roundedButton = sender as RoundedButton;
            if (roundedButton != null)
            {
                if (roundedButton.IsToggle)
                {
                    // Pressed limits command execution to check changes made while the button is
                    // pressed, so programmatic Checked changes skip the command but still update
                    // the sources below.
                    if (roundedButton.Pressed)
                    {
                        AndroidUtility.HideKeyboard(roundedButton.Context, roundedButton);
                        Activity activity =
                            roundedButton.Context as Activity;
                        if (activity != null && activity.CurrentFocus != null)
                            activity.CurrentFocus.ClearFocus();

                        bool newValue = roundedButton.Checked;
                        ICommand command =
                            roundedButton.GetPropertyValue<ICommand>(BindableProperties.CommandProperty);
                        object parameter =
                            roundedButton.GetPropertyValue(BindableProperties.CommandParameterProperty) ?? newValue;
                        if (command != null)
                        {
                            if (command.CanExecute(parameter))
                            {
                                command.Execute(parameter);
                                // Reassigns the state captured before Execute, so the button ends
                                // in the checked state the user chose even if Execute changed
                                // Checked.
                                roundedButton.Checked = newValue;
                            }
                        }
                    }
                    // Both sources are updated because IsChecked and Value share the same Checked
                    // state.
                    BindingAdapter.UpdateSource(sender, BindableProperties.IsCheckedProperty);
                    BindingAdapter.UpdateSource(sender, BindableProperties.ValueProperty);
                }
            }
        }
    }
}

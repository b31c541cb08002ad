/*
 * Two-way binds a CompoundButton's checked state to both IsChecked and Value, on top of the button
 * base context. A CheckedChange handler attached in Initialize and removed in Uninitialize pushes
 * both properties to the source after every change. When a change arrives while the button is
 * pressed, the handler also hides the keyboard, clears the activity's focus and runs the bound
 * command.
 */
using System.Windows;
using System.Windows.Input;
using Android.Widget;
using Android.Content;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    internal class ToggleButtonBindingAdapterContext : ButtonBaseBindingAdapterContext
    {
        public override void Initialize(object obj)
        {
            base.Initialize(obj);

            if (obj is CompoundButton)
            {
                var widget = (obj as CompoundButton);

                widget.CheckedChange += OnCheckedChanged;
            }
        }

        public override object GetValue(object obj, BindableProperty property)
        {
            if (obj is CompoundButton && (property == BindableProperties.IsCheckedProperty || property == BindableProperties.ValueProperty))
            {
                var widget = (obj as CompoundButton);

                return widget.Checked;
            }

            return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            if (obj is CompoundButton && (property == BindableProperties.IsCheckedProperty || property == BindableProperties.ValueProperty))
            {
                var widget = (obj as CompoundButton);

                var propertyValue = false;

                // Only a boxed bool is honoured; null or any other type, such as the string
                // "true", unchecks the button.
                if (value != null && value is bool)
                    propertyValue = (bool)value;

                BindingAdapter.RunOnUIThread(() =>
                {
                    widget.Checked = propertyValue;
                });                

                return true;
            }

            return base.SetValue(obj, property, value);
        }

        public override void Uninitialize(object obj)
        {
            if (obj is CompoundButton)
            {
                var widget = (obj as CompoundButton);

                widget.CheckedChange -= OnCheckedChanged;
            }

            base.Uninitialize(obj);
        }

        /// <summary>
        /// Because the handler is static, subscribing and unsubscribing use the same delegate
        /// whichever context instance does it.
        /// </summary>
        private static void OnCheckedChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (sender is CompoundButton)
            {
                var widget = (sender as CompoundButton);

                // Pressed gates the command path. A change made from code while the button is not
                // pressed, such as one from SetValue, only updates the source.
                if (widget.Pressed)
                {
                    AndroidUtility.HideKeyboard(widget.Context, widget);

                    var activity = widget.Context as global::Android.App.Activity;

                    if (activity != null && activity.CurrentFocus != null)
                    {
                        activity.CurrentFocus.ClearFocus();
                    }

                    var isChecked = widget.Checked;

                    var command = widget.GetPropertyValue<ICommand>(BindableProperties.CommandProperty);

                    var parameter = widget.GetPropertyValue(BindableProperties.CommandParameterProperty);

                    // Without a CommandParameter, the new checked state becomes the parameter, for
                    // example true right after checking.
                    if (parameter == null)
                        parameter = isChecked;

                    if (command != null && command.CanExecute(parameter))
                    {
                        command.Execute(parameter);

                        // After Execute, the checked state captured before the call is written
                        // back, overriding any change the command made to the button.
                        widget.Checked = isChecked;
                    }
                }

                // Both properties are refreshed for every change, pressed or not, because GetValue
                // serves both from the same Checked state.
                BindingAdapter.UpdateSource(sender, BindableProperties.IsCheckedProperty);
                BindingAdapter.UpdateSource(sender, BindableProperties.ValueProperty);
            }
        }
    }
}

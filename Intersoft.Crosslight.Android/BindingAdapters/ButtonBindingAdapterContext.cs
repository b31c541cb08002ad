/*
 * Wires a view's Click event to its bound command: Initialize subscribes after the base setup, and
 * Uninitialize unsubscribes before the base teardown. Each click first hides the keyboard and
 * clears the activity's current focus, then runs the command with the bound parameter.
 */
using System;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Views;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    internal class ButtonBindingAdapterContext : ButtonBaseBindingAdapterContext
    {
        public override void Initialize(object obj)
        {
            base.Initialize(obj);

            View view = obj as View;
            if (view != null)
                view.Click += OnClick;
        }

        public override void Uninitialize(object obj)
        {
            View view = obj as View;
            if (view != null)
                view.Click -= OnClick;

            base.Uninitialize(obj);
        }

        private void OnClick(object sender, EventArgs e)
        {
            View view = sender as View;
            if (view != null)
            {
                Context viewContext = view.Context;

                AndroidUtility.HideKeyboard(viewContext, view);

                // The view's Context may wrap the activity rather than be it, so its BaseContext
                // is tried when the direct cast fails.
                Activity activity = view.Context as Activity;

                if (activity == null)
                {
                    ContextWrapper contextWrapper = view.Context as ContextWrapper;
                    if (contextWrapper != null)
                        activity = contextWrapper.BaseContext as Activity;
                }

                if (activity != null)
                {
                    if (activity.CurrentFocus != null)
                        activity.CurrentFocus.ClearFocus();
                }

                // Raise using command.

                ICommand command = view.GetPropertyValue<ICommand>(BindableProperties.CommandProperty);
                object parameter = view.GetPropertyValue(BindableProperties.CommandParameterProperty);

                // The command runs only when CanExecute accepts this parameter; with no bound
                // command the click does nothing more.
                if (command != null)
                {
                    if (command.CanExecute(parameter))
                        command.Execute(parameter);
                }
            }
        }
    }
}

/*
 * Connects a Button to its bound command. After the base attach succeeds, it subscribes a click
 * handler that reads the command and parameter stored on the button and runs the command when
 * CanExecute allows it. Detach removes that handler before the base detach, so removal only works
 * when Detach runs on the same adapter instance that attached.
 */
using System;
using Android.Widget;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents a binding adapter to be used with the <see cref="Button"/> type for supporting 
    /// the <see cref="View"/> binding mechanism.
    /// </summary>
    public class ItemButtonBindingAdapter : ItemBindingAdapterBase
    {
        #region Methods

        public override bool Attach(object view, IViewModel viewModel, object model, System.Collections.Generic.IEnumerable<BindingContext> bindingContexts)
        {
            bool result = base.Attach(view, viewModel, model, bindingContexts);

            // When the base attach fails, no handler is added and the button is left untouched.
            if (result)
            {
                Button button = view as Button;
                button.SetPropertyValue(BindableProperties.DisableCommandAutoRequeryProperty, true);
                button.Click += this.OnButtonClick;
            }

            return result;
        }

        public override void Detach(object view)
        {
            Button button = view as Button;
            button.Click -= this.OnButtonClick;

            base.Detach(view);
        }

        private void OnButtonClick(object sender, EventArgs eventArgs)
        {
            System.Windows.Input.ICommand command = sender.GetPropertyValue<System.Windows.Input.ICommand>(BindableProperties.CommandProperty);
            if (command != null)
            {
                object parameter = sender.GetPropertyValue(BindableProperties.CommandParameterProperty);
                if (command.CanExecute(parameter))
                {
                    // The button is recorded as the command's initiator only while Execute runs,
                    // and it is cleared afterwards so later commands are not tied to it.
                    CommandManager.LastCommandInitiator = sender;
                    command.Execute(parameter);
                    CommandManager.LastCommandInitiator = null;
                }
            }
        }

        #endregion
    }
}

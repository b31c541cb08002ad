/*
 * Turns a RadioGroup selection into a command call. The bound command is registered with
 * CommandManager when it is set and unregistered when it is replaced or its binding is detached.
 * Every checked change runs it with either the bound command parameter or the checked button's
 * position and text. The CheckedChange handler lives from Initialize to Uninitialize, independent
 * of individual bindings.
 */
using System;
using Android.Widget;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    class RadioGroupBindingAdapterContext : ViewBindingAdapterContext
    {
        #region Initialization

        public override void Initialize(object obj)
        {
            base.Initialize(obj);

            RadioGroup view = obj as RadioGroup;
            if (view != null)
                view.CheckedChange += new EventHandler<RadioGroup.CheckedChangeEventArgs>(OnCheckedChanged);
        }

        #endregion

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            RadioGroup view = obj as RadioGroup;
            if (view != null)
            {
                if (property == BindableProperties.CommandProperty)
                {
                    // The command still stored on the view is the previous one, so it is
                    // unregistered before the new value is registered; a null new value leaves no
                    // command registered.
                    System.Windows.Input.ICommand command1 = view.GetPropertyValue<System.Windows.Input.ICommand>(property);
                    if (command1 != null)
                        CommandManager.UnregisterCommand(command1, view);

                    System.Windows.Input.ICommand command = value as System.Windows.Input.ICommand;
                    if (command != null)
                        CommandManager.RegisterCommand(command, view);

                    return false;
                }
            }

            return base.SetValue(obj, property, value);
        }

        #region Attaching and Detaching

        public override void Detach(object obj, BindingContext context)
        {
            RadioGroup view = obj as RadioGroup;
            if (view != null)
            {
                if (context.Property == BindableProperties.CommandProperty)
                {
                    // Mirrors SetValue by unregistering the command currently on the view before
                    // the base detaches the binding.
                    System.Windows.Input.ICommand command = view.GetPropertyValue<System.Windows.Input.ICommand>(BindableProperties.CommandProperty);
                    if (command != null)
                        CommandManager.UnregisterCommand(command, view);
                }
            }

            base.Detach(obj, context);
        }

        #endregion

        #region Destructing

        public override void Uninitialize(object obj)
        {
            RadioGroup view = obj as RadioGroup;
            if (view != null)
                view.CheckedChange -= new EventHandler<RadioGroup.CheckedChangeEventArgs>(OnCheckedChanged);

            base.Uninitialize(obj);
        }

        #endregion

        #region Event Handling

        void OnCheckedChanged(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            RadioGroup view = sender as RadioGroup;
            if (view != null)
            {
                System.Windows.Input.ICommand command = view.GetPropertyValue<System.Windows.Input.ICommand>(BindableProperties.CommandProperty);
                // An explicit CommandParameter wins; the index and text parameter is built only
                // when none is bound.
                object parameter = view.GetPropertyValue(BindableProperties.CommandParameterProperty);
                if (parameter == null)
                {
                    // CheckedId is -1 when the selection is cleared, and the lookup then
                    // returns null.
                    RadioButton radioItem = view.FindViewById<RadioButton>(e.CheckedId);
                    if (radioItem == null)
                        return;

                    // IndexOfChild gives the position among the group's direct children, so
                    // checking the third child whose text is "Large" yields { 2, "Large" }.
                    int index = view.IndexOfChild(radioItem);
                    string text = radioItem.Text;

                    parameter = new object[] { index, text };
                }

                // With no command bound, or when CanExecute refuses, the change is ignored.
                if (command != null && command.CanExecute(parameter))
                    command.Execute(parameter);
            }
        }

        #endregion
    }
}

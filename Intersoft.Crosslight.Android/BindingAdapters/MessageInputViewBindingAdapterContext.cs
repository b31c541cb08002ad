/*
 * Connects a MessageInputView to the binding engine: its left and right button clicks become
 * executions of the view's bound command, its text flows back to the source either on every edit
 * or when focus is lost, and its placeholder maps to the view's hint. Button handlers are hooked
 * in Initialize and unhooked in Uninitialize. Text handlers are hooked per binding in Attach and
 * unhooked in Detach using the same trigger test, so the two pairs must stay symmetric.
 */
using System;
using System.Windows.Input;
using Android.Text;
using Android.Views;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
	class MessageInputViewBindingAdapterContext : ViewBindingAdapterContext
	{
        #region Initialization

        public override void Initialize(object obj)
        {
            base.Initialize(obj);

            MessageInputView view = obj as MessageInputView;
            if (view != null)
            {
                view.LeftButtonClick += new EventHandler(OnLeftButtonClick);
                view.RightButtonClick += new EventHandler(OnRightButtonClick);
            }
        }

        #endregion

        #region Attaching and Detaching

        public override void Attach(object obj, BindingContext context)
        {
            base.Attach(obj, context);

            MessageInputView view = obj as MessageInputView;
            if (view != null)
            {
                // Only a Text binding installs a listener, and the binding's trigger decides which
                // one; any other trigger value installs none.
                if (context.Property == BindableProperties.TextProperty)
                {
                    UpdateSourceTrigger trigger = context.Binding.UpdateSourceTrigger;
                    if (trigger == UpdateSourceTrigger.PropertyChanged)
                        view.TextChanged += new EventHandler<TextChangedEventArgs>(OnTextChanged);
                    else if (trigger == UpdateSourceTrigger.Default || trigger == UpdateSourceTrigger.LostFocus)
                        view.FocusChange += new EventHandler<View.FocusChangeEventArgs>(OnFocusChange);
                }
            }
        }

        public override void Detach(object obj, BindingContext context)
        {
            MessageInputView view = obj as MessageInputView;
            if (view != null)
            {
                if (context.Property == BindableProperties.TextProperty)
                {
                    UpdateSourceTrigger trigger = context.Binding.UpdateSourceTrigger;
                    // Removal repeats the Attach test so the handler removed matches the one
                    // added; a fresh delegate for the same method on the same instance compares
                    // equal, so -= detaches the earlier subscription.
                    if (trigger == UpdateSourceTrigger.PropertyChanged)
                        view.TextChanged -= new EventHandler<TextChangedEventArgs>(OnTextChanged);
                    else if (trigger == UpdateSourceTrigger.Default || trigger == UpdateSourceTrigger.LostFocus)
                        view.FocusChange -= new EventHandler<View.FocusChangeEventArgs>(OnFocusChange);
                }
            }

            // The base Detach runs after the handlers are removed, mirroring Attach, where the
            // base runs first.
            base.Detach(obj, context);
        }

        #endregion

        #region Destructing

        public override void Uninitialize(object obj)
        {
            MessageInputView view = obj as MessageInputView;
            if (view != null)
            {
                view.LeftButtonClick -= new EventHandler(OnLeftButtonClick);
                view.RightButtonClick -= new EventHandler(OnRightButtonClick);
            }

            base.Uninitialize(obj);
        }

        #endregion

        #region Value Getter/Setter

        public override object GetValue(object obj, BindableProperty property)
        {
            MessageInputView view = obj as MessageInputView;
			if (view != null)
			{
                if (property == BindableProperties.PlaceholderProperty)
                    return view.Hint;
			}

			return base.GetValue(obj, property);
		}

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            MessageInputView view = obj as MessageInputView;
            if (view != null)
            {
                if (property == BindableProperties.PlaceholderProperty)
                {
                    // A null placeholder becomes an empty hint rather than null; the hint is
                    // assigned on the UI thread and the base SetValue is not called.
                    string text = string.Empty;
                    if (value != null)
                        text = value.ToString();

                    BindingAdapter.RunOnUIThread(() => view.Hint = text);
                    return true;
                }
            }

            return base.SetValue(obj, property, value);
        }

        #endregion

        #region Event Handling

        void OnFocusChange(object sender, View.FocusChangeEventArgs e)
        {
            // Only losing focus pushes the text and gaining focus is ignored, so with a Default or
            // LostFocus trigger the source is updated when the user leaves the field.
            if (!e.HasFocus)
                UpdateSourceSafe(sender);
        }

        void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateSourceSafe(sender);
        }

        void OnLeftButtonClick(object sender, EventArgs e)
        {
            MessageInputView view = sender as MessageInputView;
            if (view != null)
            {
                ICommand command = sender.GetPropertyValue<ICommand>(BindableProperties.CommandProperty);
                // The command gets a one-element array holding the left button's Name property
                // value, which sets it apart from the two-element Send array built for the right
                // button.
                object parameter = new object[] { view.LeftButton.GetPropertyValue(BindableProperties.NameProperty) };

                if (command != null && command.CanExecute(parameter))
                    command.Execute(parameter);
            }
        }

        void OnRightButtonClick(object sender, EventArgs e)
        {
            MessageInputView view = sender as MessageInputView;
            if (view != null)
            {
                ICommand command = sender.GetPropertyValue<ICommand>(BindableProperties.CommandProperty);
                // The right button sends a two-element array, e.g. { "Send", "hello" } when the
                // box holds "hello".
                object parameter = new object[] { "Send", view.Text };

                if (command != null && command.CanExecute(parameter))
                    command.Execute(parameter);

                // The text is cleared after the command has run, so the command still reads the
                // typed text; it is cleared even when no command is bound or CanExecute returns
                // false.
                view.Text = string.Empty;
            }
        }

        /// <summary>
        /// Shared by both text handlers; pushes the view's Text property to the bound source only
        /// when the sender is a MessageInputView.
        /// </summary>
        private void UpdateSourceSafe(object sender)
        {
            MessageInputView view = sender as MessageInputView;
            if (view != null)
                BindingAdapter.UpdateSource(view, BindableProperties.TextProperty);
        }

        #endregion
    }
}

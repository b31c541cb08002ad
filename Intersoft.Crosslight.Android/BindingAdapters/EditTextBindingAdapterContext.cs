/*
 * Connects editable text fields to their bindings. Text is pushed back to the source on each
 * change or on losing focus, depending on the binding's update trigger. A Done or Next key press
 * is turned into a command call or a focus move. Initialize hooks the keyboard action handler and
 * sets up Next when a next-input view is configured. Attach and Detach pick their handlers by the
 * same trigger rules, so Detach unhooks exactly what Attach hooked. The placeholder maps to the
 * hint for both read and write.
 */
using System;
using System.Reflection;
using System.Windows.Input;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Intersoft.Crosslight.Android.BindingAdapters {

    internal class EditTextBindingAdapterContext : ViewBindingAdapterContext {

        public override void Initialize(object obj) {
            base.Initialize(obj);

            var editText = obj as EditText;
            if (editText != null) {
                editText.EditorAction += new EventHandler<TextView.EditorActionEventArgs>(OnEditorAction);
                HandleNextInput(editText);
            }
        }

        public override void Attach(object obj, BindingContext context) {
            base.Attach(obj, context);

            var editText = obj as EditText;
            if (editText != null) {
                var updateSourceTrigger = context.Binding.UpdateSourceTrigger;
                // PropertyChanged pushes on every edit. Default and Explicit push when focus is
                // lost. Any other trigger hooks nothing here.
                if (context.Property == BindableProperties.TextProperty) {
                    if (updateSourceTrigger == UpdateSourceTrigger.PropertyChanged) {
                        editText.TextChanged += OnTextChanged;
                    } else if (updateSourceTrigger == UpdateSourceTrigger.Default ||
                        updateSourceTrigger == UpdateSourceTrigger.Explicit) {
                        editText.FocusChange += OnFocusChange;
                    }
                }
            }
            
        }

        public override object GetValue(object obj, BindableProperty property) {
            var textView = obj as TextView;
            if (textView != null) {
                if (property == BindableProperties.PlaceholderProperty) {
                    return textView.Hint;
                }
            }

            return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value) {
            var textView = obj as TextView;
            if (textView != null) {
                if (property == BindableProperties.PlaceholderProperty) {
                    // A null placeholder becomes an empty hint. The text is computed here, and
                    // only the assignment goes through RunOnUIThread. Only this property returns
                    // true.
                    string hint = string.Empty;
                    if (value != null) {
                        hint = value.ToString();
                    }

                    BindingAdapter.RunOnUIThread(() => {
                        textView.Hint = hint;
                    });

                    return true;
                }
            }

            return base.SetValue(obj, property, value);
        }

        public override void Detach(object obj, BindingContext context) {
            var editText = obj as EditText;
            if (editText != null) {
                var updateSourceTrigger = context.Binding.UpdateSourceTrigger;
                if (context.Property == BindableProperties.TextProperty) {
                    if (updateSourceTrigger == UpdateSourceTrigger.PropertyChanged) {
                        editText.TextChanged -= OnTextChanged;
                    } else if (updateSourceTrigger == UpdateSourceTrigger.Default ||
                        updateSourceTrigger == UpdateSourceTrigger.Explicit) {
                        editText.FocusChange -= OnFocusChange;
                    }
                }
            }

            base.Detach(obj, context);
        }

        public override void Uninitialize(object obj) {
            var editText = obj as EditText;
            if (editText != null) {
                editText.EditorAction -= OnEditorAction;
            }
            base.Uninitialize(obj);
        }

        private void OnEditorAction(object sender, TextView.EditorActionEventArgs e) {
            var editText = sender as EditText;
            if (editText != null) {
                ImeAction imeOptions = e.ActionId;
                // Done hides the keyboard, clears focus and runs the bound command.
                if (imeOptions == ImeAction.Done) {
                    AndroidUtility.HideKeyboard(editText.Context, editText);
                    editText.ClearFocus();

                    ICommand command = editText.GetPropertyValue<ICommand>(BindableProperties.CommandProperty);
                    object commandParameter = editText.GetPropertyValue(BindableProperties.CommandParameterProperty);
                    if (command != null && command.CanExecute(commandParameter)) {
                        command.Execute(commandParameter);
                    }
                } else if (e.ActionId == ImeAction.Next) {
                    AndroidUtility.HideKeyboard(editText.Context, editText);
                    editText.ClearFocus();
                    var view = editText.Parent as View;
                    if (view != null) {
                        View next = GetNextInputFocus(editText);
                        if (next != null) {
                            if (next.RequestFocus()) {
                                AndroidUtility.ShowKeyboard(next.Context, next);
                            }
                        }
                    }
                    
                }
            }
        }

        private void OnFocusChange(object sender, View.FocusChangeEventArgs e) {
            var editText = sender as EditText;
            if (editText != null) {
                // Pushes only on losing focus; gaining focus does nothing.
                if (!e.HasFocus) {
                    UpdateSourceSafe(editText);
                }
            }
        }

        private void OnTextChanged(object sender, TextChangedEventArgs e) {
            var editText = sender as EditText;
            if (editText != null) {
                UpdateSourceSafe(editText);
            }
        }

        /// <summary>
        /// Runs once from Initialize, so a NextInputFocus value set later does not change the IME
        /// option here.
        /// </summary>
        private void HandleNextInput(EditText editText) {
            View next = GetNextInputFocus(editText);
            if (next != null) {
                editText.SetSingleLine();
                editText.ImeOptions = ImeAction.Next;
            }
        }

        /// <summary>
        /// NextInputFocus holds a resource name that is resolved to an id. The search covers only
        /// the direct parent's view tree. An unresolved id of zero or less returns null.
        /// </summary>
        private View GetNextInputFocus(EditText editText) {
            if (editText != null) {
                string nextFocus = editText.GetPropertyValue<string>(BindableProperties.NextInputFocusProperty);
            
                if ( nextFocus != null) {
                    int resId = AndroidUtility.GetResourceIdFromResourceString(editText.Context, nextFocus, "id");
                    if (resId > 0) {
                        var view = editText.Parent as View;
                        if (view != null) {
                            return view.FindViewById(resId);
                        }
                    }
                }

            }

            return null;
        }

        /// <summary>
        /// Uses reflection to check whether the source property is a string or Nullable&lt;&gt;,
        /// and any failure counts as neither. For other types, an empty field is refilled with the
        /// binding's effective value before pushing. For example, if the effective value is the int
        /// 5 and the text was cleared, the text becomes "5" before UpdateSource.
        /// </summary>
        private void UpdateSourceSafe(object obj) {
            var editText = obj as EditText;
            if (editText != null) {
                BindingContext context = editText.GetBindingContext(BindableProperties.TextProperty);
                if (context != null) {
                    //Checks the type, to determines whether to convert
                    bool explicitStringType = false;
                    try {
                        PropertyInfo propertyInfo = context.Source.GetProperty(context.Binding.Path);
                        if (propertyInfo != null) {
                            Type propType = propertyInfo.PropertyType;
                            if (propType == typeof(string)) {
                                explicitStringType = true;
                            } else if (propType.IsGenericType && propType.GetGenericTypeDefinition() == typeof(Nullable<>)) {
                                explicitStringType = true;
                            }
                        }
                    } catch {
                    }

                    if (!explicitStringType) {
                        object value = context.GetEffectiveValue();
                        if (value != null) {
                            if (!(value is string)) {
                                if (string.IsNullOrEmpty(editText.Text)) {
                                    editText.Text = (value != null) ? value.ToString() : string.Empty;
                                }
                            }
                        }
                    }

                    BindingAdapter.UpdateSource(editText, BindableProperties.TextProperty);
                }
            }
        }

    }
}

/*
 * Keeps a view's enabled state in step with a bound ICommand and applies style colours to buttons.
 * Setting Command moves the CanExecuteChanged subscription and the CommandManager registration
 * from the old command to the new one, then sets Enabled from CanExecute with the current
 * CommandParameter. One static handler serves every view, so CommandManager's registry is how a
 * raised event finds all views sharing that command. Detach removes the subscription and
 * registration, so it must run before the view is dropped.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Android.Graphics.Drawables;
using Intersoft.Crosslight.Android.Controls;
using Intersoft.Crosslight.Drawing;
using Intersoft.Crosslight.Logging;
using Button = Android.Widget.Button;
using Color = Android.Graphics.Color;
using View = Android.Views.View;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    internal class ButtonBaseBindingAdapterContext : ImageViewBindingAdapterContext
    {
        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            View view = obj as View;
            if (view != null)
            {
                if (property == BindableProperties.CommandProperty)
                {
                    // When DisableCommandAutoRequery is true, the command is neither hooked nor
                    // used to update Enabled.
                    if (!view.GetPropertyValue<bool>(BindableProperties.DisableCommandAutoRequeryProperty))
                    {
                        // The command currently held by the view is read first so it can be
                        // unhooked; without this the previous command would keep toggling this
                        // view.
                        ICommand oldValue =
                            view.GetPropertyValue<ICommand>(property);
                        if (oldValue != null)
                        {
                            oldValue.CanExecuteChanged -= OnCommandCanExecuteChanged;
                            CommandManager.UnregisterCommand(oldValue, view);
                        }

                        ICommand newValue = value as ICommand;
                        if (newValue != null)
                        {
                            newValue.CanExecuteChanged += OnCommandCanExecuteChanged;
                            CommandManager.RegisterCommand(newValue, view);
                        }

                        object parameter = view.GetPropertyValue(BindableProperties.CommandParameterProperty);
                        InvalidateRequerySuggested(view, newValue, parameter);
                    }
                    // Command, CommandParameter and StyleAttributes all return false here instead
                    // of going on to the base context.
                    return false;
                }
                if (property == BindableProperties.CommandParameterProperty)
                {
                    if (!view.GetPropertyValue<bool>(BindableProperties.DisableCommandAutoRequeryProperty))
                    {
                        ICommand command =
                            view.GetPropertyValue<ICommand>(BindableProperties.CommandProperty);
                        // Uses the incoming parameter value rather than the one stored on the
                        // view, and does nothing when no command is bound.
                        if (command != null)
                            InvalidateRequerySuggested(view, command, value);
                    }
                    return false;
                }
                if (property == BindableProperties.StyleAttributesProperty)
                {
                    Button button = view as Button;
                    StyleAttributes styleAttributes = value as StyleAttributes;

                    if (button != null && styleAttributes != null)
                    {
                        // Only the R, G and B channels are copied, so the foreground colour is
                        // applied fully opaque.
                        button.SetTextColor(Color.Rgb(styleAttributes.ForegroundColor.R,
                            styleAttributes.ForegroundColor.G, styleAttributes.ForegroundColor.B));

                        if (button.Background is GradientDrawable)
                        {
                            // Mutate gives this button its own drawable state, so the stroke
                            // change does not show on other views sharing the same background
                            // drawable.
                            GradientDrawable gradientDrawable = button.Background.Mutate() as GradientDrawable;

                            if (gradientDrawable != null)
                            {
                                // Draws a 2-pixel border in the style's border colour, again
                                // ignoring alpha.
                                gradientDrawable.SetStroke(2,
                                    Color.Rgb(styleAttributes.BorderColor.R, styleAttributes.BorderColor.G,
                                        styleAttributes.BorderColor.B));
                            }
                        }
                    }
                    return false;
                }
            }
            return base.SetValue(obj, property, value);
        }

        public override void Detach(object obj, BindingContext context)
        {
            View view = obj as View;
            if (view != null)
            {
                if (context.Property == BindableProperties.CommandProperty)
                {
                    ICommand oldValue =
                        view.GetPropertyValue<ICommand>(BindableProperties.CommandProperty);
                    if (oldValue != null)
                    {
                        oldValue.CanExecuteChanged -= OnCommandCanExecuteChanged;
                        CommandManager.UnregisterCommand(oldValue, view);
                    }
                }
            }
            base.Detach(obj, context);
        }

        private static void OnCommandCanExecuteChanged(object sender, EventArgs e)
        {
            ICommand command = sender as ICommand;
            // Each view registered for this command is re-evaluated with its own CommandParameter,
            // so two buttons sharing a command can end up with different Enabled values.
            foreach (View view in CommandManager.GetViews(command).OfType<View>())
            {
                object parameter = view.GetPropertyValue(BindableProperties.CommandParameterProperty);
                InvalidateRequerySuggested(view, command, parameter);
            }
        }

        private static void InvalidateRequerySuggested(View view, ICommand command, object parameter)
        {
            if (command != null)
            {
                // With no command the view is always enabled; otherwise Enabled mirrors CanExecute
                // for the given parameter.
                view.Enabled = command.CanExecute(parameter);
            }
            else
            {
                view.Enabled = true;
            }
        }
    }
}

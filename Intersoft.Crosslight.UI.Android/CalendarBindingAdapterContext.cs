/*
 * Adapts binding for the Android calendar view: GetValue and SetValue intercept a fixed set of
 * calendar properties and pass any other object or property to the base view context. Setting the
 * event collection turns each bound data object into a CalendarEvent using the paths in the
 * calendar's binding description, so that description must be set first. Setting the day-selection
 * command moves the CanExecuteChanged subscription and CommandManager registration from the old
 * command to the new one. The static handlers then keep the calendar's Enabled flag in step with
 * CanExecute.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.UI.Android;
using Intersoft.Crosslight.UI.Core;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight;

/// <summary>
/// Represents an implementation of an operation context that simulates a binding adapters stack, defining
/// all the operation required for the dependency object members processing.
/// </summary>
internal class CalendarBindingAdapterContext : ViewBindingAdapterContext
{
    public override object GetValue(object obj, Intersoft.Crosslight.BindableProperty property)
    {
        Intersoft.Crosslight.UI.Android.Calendar calendar = obj as Intersoft.Crosslight.UI.Android.Calendar;
        
        // Only the binding description is read straight from the calendar; other properties, and
        // any non-calendar object, fall through to the base lookup.
        if (calendar != null && property == Intersoft.Crosslight.UI.Core.CalendarProperties.CalendarEventBindingDescriptionProperty)
        {
            return calendar.BindingDescription;
        }
        
        return base.GetValue(obj, property);
    }

    public override bool SetValue(object obj, Intersoft.Crosslight.BindableProperty property, object value)
    {
        Intersoft.Crosslight.UI.Android.Calendar calendar = obj as Intersoft.Crosslight.UI.Android.Calendar;

        if (calendar == null)
            return base.SetValue(obj, property, value);
            
        if (property == Intersoft.Crosslight.UI.Core.CalendarProperties.CalendarEventBindingDescriptionProperty)
        {
            // A value of another type becomes null through the as cast rather than throwing.
            calendar.BindingDescription = value as Intersoft.Crosslight.UI.Core.CalendarEventBindingDescription;
            
            return true;
        }
        else
        /// <summary>
        /// Corresponds to the binding member <see cref="Intersoft.Crosslight.UI.Core.CalendarProperties.CalendarEventsProperty">Events</see>.
        /// </summary>
        if (property == Intersoft.Crosslight.UI.Core.CalendarProperties.CalendarEventsProperty)
        {
                // The list is built fresh and always assigned, so a null description or a
                // non-enumerable value clears the calendar's events to an empty list.
                List<Intersoft.Crosslight.UI.Android.CalendarEvent> events = new List<CalendarEvent>();
                
                Intersoft.Crosslight.UI.Core.CalendarEventBindingDescription eventBinding = calendar.BindingDescription;
                
                if (eventBinding != null)
                {
                    // The cast to IEnumerable<object> succeeds only for sequences of reference
                    // types; a list of value types, such as integers, yields null and no events.
                    IEnumerable<object> dataObjects = value as IEnumerable<object>;
                    
                    if (dataObjects != null)
                    foreach (object dataObject in dataObjects)
                    {
                        CalendarEvent newEvent = new CalendarEvent();
                        
                        // The date is unboxed with a direct cast, so the member at DateMemberPath
                        // must hold a DateTime; null or another type throws.
                        if (!string.IsNullOrEmpty(eventBinding.DateMemberPath))
                            newEvent.Date = (DateTime) dataObject.GetPropertyPathValue(eventBinding.DateMemberPath);
                            
                        if (!string.IsNullOrEmpty(eventBinding.DisplayMemberPath))
                            newEvent.Text = Convert.ToString(dataObject.GetPropertyPathValue(eventBinding.DisplayMemberPath));
                        
                        // AdditionalData is what CalendarItem passes to SelectDayCommand when the
                        // day is clicked.
                        newEvent.AdditionalData = dataObject;
                        
                        events.Add(newEvent);
                    }
                }
                
                calendar.Events = events;
                
                return false;
        }
        else
        /// <summary>
        /// Corresponds to the binding member <see cref="Intersoft.Crosslight.UI.Core.CalendarProperties.SelectDayCommandProperty">SelectDayCommand</see>.
        /// </summary>
        if (property == Intersoft.Crosslight.UI.Core.CalendarProperties.SelectDayCommandProperty)
        {
            // The previously stored command is unhooked before the new one is hooked, so a
            // replaced command no longer toggles this calendar's Enabled state.
            System.Windows.Input.ICommand oldValueCommmand = calendar.GetPropertyValue<System.Windows.Input.ICommand>(property);
                
            if (oldValueCommmand != null)
            {
            	oldValueCommmand.CanExecuteChanged -= OnCommandCanExecuteChanged;
                CommandManager.UnregisterCommand(oldValueCommmand, calendar);
            }
                
            System.Windows.Input.ICommand commmand = value as System.Windows.Input.ICommand;
                
            if (commmand != null)
            {
            	// The handler is static, so the delegate removed above matches the one added here
            	// whichever context instance added it.
            	commmand.CanExecuteChanged += OnCommandCanExecuteChanged;
                CommandManager.RegisterCommand(commmand, calendar);
            }
                
                calendar.SelectDayCommand = commmand;
            
            object commandParameter = calendar.GetPropertyValue(Intersoft.Crosslight.BindableProperties.CommandParameterProperty);
                    
            // Enabled is recomputed at once with the current CommandParameter; a null command
            // leaves the calendar enabled.
            InvalidateRequerySuggested(calendar, commmand, commandParameter);

            return false;
        }
        else
        /// <summary>
        /// Corresponds to the binding member <see cref="Intersoft.Crosslight.UI.Core.CalendarProperties.ViewEndDateProperty">ViewEndDate</see>.
        /// </summary>
        if (property == Intersoft.Crosslight.UI.Core.CalendarProperties.ViewEndDateProperty)
        {
            // The incoming value is not applied here; instead the calendar's current view end date
            // is pushed back to the binding source.
            BindingAdapter.UpdateSource(calendar, Intersoft.Crosslight.UI.Core.CalendarProperties.ViewEndDateProperty);
            
            return false;
        }
        else
        /// <summary>
        /// Corresponds to the binding member <see cref="Intersoft.Crosslight.UI.Core.CalendarProperties.ViewStartDateProperty">ViewStartDate</see>.
        /// </summary>
        if (property == Intersoft.Crosslight.UI.Core.CalendarProperties.ViewStartDateProperty)
        {
            BindingAdapter.UpdateSource(calendar, Intersoft.Crosslight.UI.Core.CalendarProperties.ViewStartDateProperty);
            
            return false;
        }
        return base.SetValue(obj, property, value);
    }

    /// <summary>
    /// Runs when a registered command raises CanExecuteChanged and re-evaluates every Calendar
    /// registered with that command in CommandManager, each using its own CommandParameter.
    /// </summary>
    private static void OnCommandCanExecuteChanged (object sender, EventArgs e)
    {
        System.Windows.Input.ICommand command = sender as System.Windows.Input.ICommand;
        
        // Refresh current command manager view(s)
        foreach (Intersoft.Crosslight.UI.Android.Calendar calendar in CommandManager.GetViews(command).OfType<Intersoft.Crosslight.UI.Android.Calendar>())
        {
            object commandParameter = calendar.GetPropertyValue(Intersoft.Crosslight.BindableProperties.CommandParameterProperty);
            
            InvalidateRequerySuggested(calendar, command, commandParameter);
        }
    }

    /// <summary>
    /// Example: if CanExecute returns false for the parameter, the calendar is disabled; with no
    /// command bound, it is enabled.
    /// </summary>
    private static void InvalidateRequerySuggested(Calendar calendar, System.Windows.Input.ICommand command, object parameter)
    {
    	if (command != null)
            calendar.Enabled = command.CanExecute(parameter);
        else
            calendar.Enabled = true;
    }
}

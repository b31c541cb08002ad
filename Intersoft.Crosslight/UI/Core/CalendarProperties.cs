using System;
using System.Collections;
using System.Windows.Input;

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// The bindable properties of a calendar view.
    /// </summary>
    public static class CalendarProperties
    {
        public static readonly BindableProperty ViewStartDateProperty = BindableProperty.Register("ViewStartDate", typeof(DateTime));

        public static readonly BindableProperty ViewEndDateProperty = BindableProperty.Register("ViewEndDate", typeof(DateTime));

        public static readonly BindableProperty CalendarEventBindingDescriptionProperty = BindableProperty.Register("CalendarEventBindingDescription", typeof(CalendarEventBindingDescription));

        public static readonly BindableProperty CalendarEventsProperty = BindableProperty.Register("CalendarEvents", typeof(IEnumerable));

        public static readonly BindableProperty DisplayDateProperty = BindableProperty.Register("DisplayDate", typeof(DateTime));

        public static readonly BindableProperty SelectDayCommandProperty = BindableProperty.Register("SelectDayCommand", typeof(ICommand));
    }
}

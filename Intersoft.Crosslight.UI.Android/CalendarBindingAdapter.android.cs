namespace Intersoft.Crosslight.UI.Android
{
    #region Using Directives

    using Intersoft.Crosslight.Android.BindingAdapters;

    #endregion

    /// <summary>
    /// Represents a binding adapter that allows advanced binding operations on the caliendar.
    /// </summary>
    public class CalendarBindingAdapter : Intersoft.Crosslight.Android.ControlBindingAdapterBase<Calendar>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CalendarBindingAdapter class.
        /// </summary>
        public CalendarBindingAdapter()
        {
            // These are the calendar properties this adapter exposes to data binding.
            this.AddSupportedProperty(Intersoft.Crosslight.UI.Core.CalendarProperties.CalendarEventBindingDescriptionProperty);
            this.AddSupportedProperty(Intersoft.Crosslight.UI.Core.CalendarProperties.CalendarEventsProperty);
            // The second argument marks DisplayDate differently from the other properties;
            // Calendar writes it back through SetPropertyValue when the month changes.
            this.AddSupportedProperty(Intersoft.Crosslight.UI.Core.CalendarProperties.DisplayDateProperty, true);
            this.AddSupportedProperty(Intersoft.Crosslight.UI.Core.CalendarProperties.SelectDayCommandProperty);
            // The view start and end dates are set only by Calendar as it rebuilds the grid.
            this.AddSupportedProperty(Intersoft.Crosslight.UI.Core.CalendarProperties.ViewEndDateProperty);
            this.AddSupportedProperty(Intersoft.Crosslight.UI.Core.CalendarProperties.ViewStartDateProperty);
        }

        #endregion

        #region Internal Members

        /// <summary>
        /// Returns a proper context for this instance.
        /// </summary>
        /// <returns></returns>
        internal override BindingAdapterContext ResolveContext()
        {
            // A new context object is created on each call.
            return new CalendarBindingAdapterContext();
        }

        #endregion
    }
}

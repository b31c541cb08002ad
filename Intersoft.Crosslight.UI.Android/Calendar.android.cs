/*
 * Shows one month as a grid of day cells and moves between months with previous and next buttons.
 * Initialize inflates the calendar layout once and wires the buttons and month label. Setting
 * DisplayDate or Events, clicking a button, or attaching to a window calls UpdateCalendar.
 * UpdateCalendar rebuilds a MonthDisplayHelper and walks the CalendarTable rows: row 0 gets
 * weekday names, row 1 is left alone, and later rows become CalendarItem cells. Each cell gets its
 * date, event and today flag, and the visible start and end dates are pushed to bound properties
 * through SetPropertyValue.
 */
namespace Intersoft.Crosslight.UI.Android
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Input;
    using global::Android.Content;
    using global::Android.Util;
    using global::Android.Views;
    using global::Android.Widget;
    using Intersoft.Crosslight.UI.Core;
    using Java.Text;

    #endregion  

    /// <summary>
    /// Represents a month calendar view that displays events and
    /// can be moved to the previous or next month.
    /// </summary>
    public class Calendar : FrameLayout
    {
        #region  Template Declaration

        private ImageButton nextMonthButton;
        /// <summary>
        /// MinValue marks an unset date; the DisplayDate getter replaces it with today.
        /// </summary>
        private System.DateTime displayDate;
        private IEnumerable<CalendarEvent> events;
        private global::Android.Graphics.Typeface customFont;
        /// <summary>
        /// Set at the end of the first Initialize pass, so later constructor paths do not inflate
        /// the layout twice.
        /// </summary>
        private bool isInflatingLayout = false;
        /// <summary>
        /// Rebuilt on every UpdateCalendar call; its Month is zero-based, following Java.
        /// </summary>
        private MonthDisplayHelper calendar;
        private TextView monthText;
        private ImageButton previousMonthButton;

        #endregion

        #region Public Members

        /// <summary>
        /// Gets or sets the binding description for the events this instance uses.
        /// </summary>
        public CalendarEventBindingDescription BindingDescription
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the identifier for the calendar item layout. By default, the value 
        /// is the calendaritemlayout.
        /// </summary>
        public virtual int CalendarItemLayoutId
        {
            get { return Resource.Layout.calendaritemlayout; }
        }       

        /// <summary>
        /// Provides a date, which determines the calendar month and year that is currently displayed in this instance.
        /// </summary>
        public System.DateTime DisplayDate
        {
            get
            {
                // The loop runs at most once. An unset date is replaced by today and stored, so
                // later reads keep that same day rather than re-reading the clock.
                while (displayDate == System.DateTime.MinValue)
                {
                    displayDate = System.DateTime.Today;
                    break;
                }

                return displayDate;
            }

            set
            {
                // Assigning the current value does nothing, so there is no property notification
                // and no redraw.
                if (displayDate != value)
                {
                    displayDate = value;

                    // The bound property is updated before the grid is redrawn.
                    this.SetPropertyValue(CalendarProperties.DisplayDateProperty, displayDate);
                    UpdateCalendar();
                }
            }
        }

        /// <summary>
        /// Defines the events that this instance displays.
        /// </summary>
        public IEnumerable<CalendarEvent> Events
        {
            get
            {
                return events;                
            }

            set
            {
                IEnumerable<CalendarEvent> lastEvents = events;
                IEnumerable<CalendarEvent> newEvents = value;

                // This is a reference comparison on the interface. Adding items to the same
                // collection does not redraw the grid; assigning a new collection does.
                if (lastEvents != newEvents)
                {
                    events = value;
                    UpdateCalendar();
                }
            }
        }

        /// <summary>
        /// Gets the day that marks the first day of a week.
        /// </summary>
        public virtual System.DayOfWeek FirstDayOfWeek
        {
            // System.DayOfWeek.Sunday is 0. UpdateCalendar adds 1 to match Java weekday numbering,
            // where Sunday is 1.
            get { return System.DayOfWeek.Sunday; }
        }

        /// <summary>
        /// Defines a command, which is executed whenever the SelectedCalendarItem property has changed or the active item is tapped again.
        /// </summary>
        public ICommand SelectDayCommand {
            get;
            
            set;
        }

        /// <summary>
        /// Gets or sets the current touched calendar item.
        /// </summary>
        public object CurrentTouchedCalendarItem
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the last touched time.
        /// </summary>
        public System.DateTime LastTouched
        {
            get;
            set;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Performs frameworks initialization with different syntax requirements.
        /// </summary>
        /// <param name="javaReference"></param>
        /// <param name="transfer"></param>
        protected Calendar(
            System.IntPtr javaReference, 
            global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            // Views created from an existing Java handle also run Initialize, using the view's own
            // Context.
            Initialize(Context);
        }

        /// <summary>
        /// Initializes a new instance of the Calendar class.
        /// </summary>
        /// <param name="context">The activity for the created object.</param>
        public Calendar(Context context) : base(context)
        {
            Initialize(context);
        }

        /// <summary>
        /// Initializes a new instance of the Calendar class.
        /// </summary>
        /// <param name="context">The activity for the created object.</param>
        /// <param name="attrs">A set of attributes which are used to create the instance.</param>
        public Calendar(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize(context);
        }

        /// <summary>
        /// Initializes a new instance of the Calendar class.
        /// </summary>
        /// <param name="context">The activity for the created object.</param>
        /// <param name="attrs">A set of attributes which are used to create the instance.</param>
        /// <param name="defStyle">A style directive which is used to create the instance.</param>
        public Calendar(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize(context);
        }

        #endregion

        #region Internal Members

        /// <summary>
        /// Returns false only when both the application service and its context exist and the
        /// device kind is not Phone. If either is missing, it reports a phone. Each while loop runs
        /// at most once and acts as an if.
        /// </summary>
        internal static bool IsRunningInPhone()
        {
            IApplicationService appService = ServiceProvider.GetService<IApplicationService>();
            
            while (appService != null)
            {
                IApplicationContext context = appService.GetContext();
                
                while (context != null)
                {
                    while (context.Device.Kind == DeviceKind.Phone)
                        return true;

                    return false;
                }

                return true;
            }

            return true;
        }

        #endregion

        #region Private Members

        /// <summary>
        /// The outer loop is a single-pass block: a null context or an earlier completed pass skips
        /// everything. The layout must be inflated before the FindViewById lookups, or they return
        /// null.
        /// </summary>
        private void Initialize(Context context)
        {
            while (context != null)
            {
                if (isInflatingLayout)
                    break;

                // "layout_inflater" is the system service name for LayoutInflater. If the service
                // cannot be cast, nothing is inflated and the lookups below find nothing.
                var inflater = context.GetSystemService("layout_inflater") as LayoutInflater;

                if (inflater != null)
                {
                    inflater.Inflate(Resource.Layout.calendarlayout, this, true);
                }

                customFont = context.GetFontFromResource(Resource.Raw.proxima);
                previousMonthButton = FindViewById<ImageButton>(Resource.Id.PreviousMonthButton);

                // Handlers are added here and added again in OnAttachedToWindow, which removes
                // them first.
                while (previousMonthButton != null)
                {
                    previousMonthButton.Click += OnPreviousMonthButtonClick;
                    break;
                }

                nextMonthButton = FindViewById<ImageButton>(Resource.Id.NextMonthButton);
                
                while (nextMonthButton != null)
                {
                    nextMonthButton.Click += OnNextMonthButtonClick;
                    break;
                }

                monthText = FindViewById<TextView>(Resource.Id.MonthText);

                while (monthText != null)
                {
                    monthText.SetTypeface(customFont, global::Android.Graphics.TypefaceStyle.Normal);

                    // Tablets and other non-phone devices keep the layout's own text size; phones
                    // use 18sp.
                    if (!IsRunningInPhone())
                        break;

                    monthText.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 18.0f);
                    break;
                }

                // Marks initialization complete so a second call skips inflation.
                isInflatingLayout = true;
                break;
            }       
        }

        /// <summary>
        /// Calls when the view is attached to a window.
        /// </summary>
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            if (previousMonthButton != null)
            {
                // Removing before adding keeps a single registration when the view is attached
                // after Initialize has already subscribed.
                previousMonthButton.Click -= OnPreviousMonthButtonClick;
                previousMonthButton.Click += OnPreviousMonthButtonClick;
            }

            if (nextMonthButton != null)
            {
                nextMonthButton.Click -= OnNextMonthButtonClick;
                nextMonthButton.Click += OnNextMonthButtonClick;
            }

            // Redraws on attach, so the first display uses DisplayDate, which defaults to today.
            UpdateCalendar();
        }

        /// <summary>
        /// Calls when the view is detached from a window.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            // The click handlers are removed when the view is detached and added again when it
            // is attached.
            while (previousMonthButton != null)
            {
                previousMonthButton.Click -= OnPreviousMonthButtonClick;
                break;
            }

            while (nextMonthButton != null)
            {
                nextMonthButton.Click -= OnNextMonthButtonClick;
                break;
            }

            base.OnDetachedFromWindow();
        }

        private void OnNextMonthButtonClick(object sender, System.EventArgs e)
        {
            // AddMonths clamps the day to the target month's length. For example, January 31 plus
            // one month gives February 28, or February 29 in a leap year. Using the field works
            // here because attaching has already made the getter store a real date.
            DisplayDate = displayDate.AddMonths(1);
        }

        private void OnPreviousMonthButtonClick(object sender, System.EventArgs e)
        {
            DisplayDate = displayDate.AddMonths(-1);
        }

        private void UpdateCalendar()
        {
            // Converts .NET values to Java conventions. For March 2024 with Sunday first, the call
            // is (2024, 2, 1): a zero-based month and a one-based weekday.
            this.calendar = new MonthDisplayHelper(this.DisplayDate.Year, this.DisplayDate.Month - 1, (int)FirstDayOfWeek + 1);

            monthText = FindViewById<TextView>(Resource.Id.MonthText);

            while (monthText != null)
            {
                DateFormatSymbols formatter = new DateFormatSymbols();
                // GetMonths is zero-indexed like calendar.Month and uses the default locale. March
                // 2024 gives the month's name followed by " 2024".
                monthText.Text = formatter.GetMonths()[calendar.Month] + " " + calendar.Year;

                break;
            }
            
            TableLayout weeksHolder = FindViewById<TableLayout>(Resource.Id.CalendarTable);

            while (weeksHolder != null)
            {
                // The table is expected to have a weekday header at row 0, an untouched row 1, and
                // week rows from row 2 on.
                for (int rowIndex = 0; rowIndex < weeksHolder.ChildCount; rowIndex++)
                {
                    var row = weeksHolder.GetChildAt(rowIndex) as TableRow;

                    while (row != null)
                    {
                        for (int dayIndex = 0; dayIndex < row.ChildCount; dayIndex++)
                        {
                            while (rowIndex == 0)
                            {
                                var dayText = row.GetChildAt(dayIndex) as CalendarDay;

                                while (dayText != null)
                                {
                                    // GetWeekdays is indexed 1 to 7, Sunday to Saturday. With
                                    // Sunday first, column 0 maps to 1 and column 6 maps to 7.
                                    // With Monday first (1), column 6 gives 8, and 8 % 7 = 1 wraps
                                    // back to Sunday.
                                    int dayOffset = (int)FirstDayOfWeek + dayIndex + 1;

                                    if (dayOffset > 7)
                                    {
                                        dayOffset = dayOffset % 7;
                                    }

                                    string day = new DateFormatSymbols().GetWeekdays()[dayOffset];

                                    // Every weekday name must have at least three characters, or
                                    // Substring throws.
                                    dayText.Text = day.Substring(0, 3);
                                    dayText.Gravity = GravityFlags.CenterHorizontal;

                                    break;
                                }

                                break;
                            }

                            while (rowIndex > 1)
                            {
                                // Table row 2 maps to helper week 0. The helper has six weeks, so
                                // week rows run from table row 2 to row 7.
                                int weekIndex = rowIndex - 2;
                                int[] digits = this.calendar.GetDigitsForRow(weekIndex);
                                CalendarItem calendarItem = row.GetChildAt(dayIndex) as CalendarItem;

                                while (calendarItem != null)
                                {
                                    calendarItem.Owner = this;

                                    while (this.BindingDescription != null)
                                    {
                                        calendarItem.BindingDescription = this.BindingDescription;

                                        break;
                                    }

                                    calendarItem.IsCurrentMonth = this.calendar.IsWithinCurrentMonth(weekIndex, dayIndex);
                                    // Outside the current month this returns the spill-over day of
                                    // the neighbouring month, so the month and year below are
                                    // adjusted to match.
                                    int day = this.calendar.GetDayAt(weekIndex, dayIndex);

                                    int month = this.calendar.Month + 1;
                                    int year = this.calendar.Year;

                                    // Runs at most once, for spill-over cells only. In week 0 they
                                    // belong to the previous month and in later weeks to the next.
                                    // The one-based previous month equals the zero-based current
                                    // Month: January (0) becomes 0, which wraps to 12 of the prior
                                    // year. The next month is Month + 2: December (11) gives 13,
                                    // which wraps to 1 of the following year.
                                    while (!calendarItem.IsCurrentMonth)
                                    {
                                        if (weekIndex == 0)
                                        {
                                            month = this.calendar.Month;

                                            if (month == 0)
                                            {
                                                month = 12;
                                                year--;
                                            }
                                        }
                                        else
                                        {
                                            month = this.calendar.Month + 2;

                                            if (month == 13)
                                            {
                                                month = 1;
                                                year++;
                                            }
                                        }

                                        break;
                                    }

                                    // The day comes from the helper for the month chosen above, so
                                    // the date is always valid.
                                    calendarItem.Date = new System.DateTime(year, month, day);
                                    
                                    // The top-left cell is the first visible date and is published
                                    // as the view's start.
                                    while (weekIndex == 0)
                                    {
                                        while (dayIndex == 0)
                                        {
                                            this.SetPropertyValue(
                                                CalendarProperties.ViewStartDateProperty, calendarItem.Date);
                                            break;
                                        }

                                        break;
                                    }

                                    // The bottom-right cell (week 5, column 6) is the last visible
                                    // date; this assumes seven columns per row.
                                    while (weekIndex == 5 && dayIndex == 6)
                                    {
                                        this.SetPropertyValue(CalendarProperties.ViewEndDateProperty, calendarItem.Date);
                                        break;
                                    }

                                    // Clears any event left from the previous redraw before
                                    // matching again.
                                    calendarItem.Event = null;

                                    int dayOfMonth = this.calendar.GetDayAt(weekIndex, dayIndex);

                                    while (Events != null)
                                    {
                                        // Only cells inside the displayed month can receive
                                        // events. The query runs once per cell, and if several
                                        // events share a date, the last one enumerated wins.
                                        foreach (var item in Events.Where(calendarEvent => calendarEvent.Date.Day == dayOfMonth && calendarItem.IsCurrentMonth && calendarEvent.Date.Month == DisplayDate.Month && calendarEvent.Date.Year == DisplayDate.Year))
                                        {
                                            calendarItem.Event = item;
                                        }

                                        break;
                                    }

                                    // Shows the same day number as GetDayAt, formatted without
                                    // culture-specific digits.
                                    calendarItem.DayText = digits[dayIndex].ToString(System.Globalization.CultureInfo.InvariantCulture);

                                    System.DateTime today = System.DateTime.Today;

                                    // Today is flagged only when the displayed month and year are
                                    // today's, and its row and column in the helper equal this
                                    // cell's.
                                    if ((this.calendar.GetColumnOf(today.Day) == dayIndex) && (this.calendar.GetRowOf(today.Day) == weekIndex) && (today.Month == DisplayDate.Month) && (today.Year == DisplayDate.Year))
                                        calendarItem.IsToday = true;
                                    else
                                        calendarItem.IsToday = false;
                                
                                    break;
                                }

                                break;
                            }
                        }

                        break;
                    }
                }

                break;
            }
        }

        #endregion
    }
}

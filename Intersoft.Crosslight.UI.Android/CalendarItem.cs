/*
 * A calendar cell layout that shows a day number and, when an event is set, the event's text. Its
 * HasEvent, IsCurrentMonth and IsToday flags are added to the drawable state, so state-based
 * drawables can style the cell. Changing Event, any of those flags or Selected runs UpdateView,
 * which syncs HasEvent with Event and refreshes the drawable state. Touches are filtered through
 * the owning Calendar's last-touched item and time. A click runs the owner's SelectDayCommand with
 * the event's source data.
 */
using System;
using Android.Util;
using Android.Widget;
using Android.Runtime;
using Android.Graphics;
using Android.Content;
using Android.Views;

using Intersoft.Crosslight;

namespace Intersoft.Crosslight.UI.Android
{
	public class CalendarItem : LinearLayout
    {
        private string _dayText;

        private TextView _dayTextView;

        private CalendarEvent _event;

        private Typeface _fontFace;
        private bool _fontLoaded = false;

        private bool _hasEvent = false;

        /// <summary>
        /// Single-entry state sets of custom attributes, merged into the drawable state when the
        /// matching flag is true.
        /// </summary>
        private readonly int[] _hasEventState = new int[] { Resource.Attribute.hasEvent };
        
        private readonly int[] _isCurrentMonthState = new int[] { Resource.Attribute.isCurrentMonth };
        
        private readonly int[] _isTodayState = new int[] { Resource.Attribute.isToday };
        
        private bool _isCurrentMonth = false;
        
        private bool _isToday = false;

        private Intersoft.Crosslight.UI.Core.CalendarEventBindingDescription _bindingDescription;

        private DateTime _date;

        private Calendar _owner;
        
        /// <summary>
        /// Gets or sets the value of the <see cref="CalendarEventBindingDescription" /> instance applied to the current control.
        /// </summary>
        public Intersoft.Crosslight.UI.Core.CalendarEventBindingDescription BindingDescription
        {
            get
            {
                return this._bindingDescription;
            }
            set
            {
                this._bindingDescription = value;
            }
        }
        
        public DateTime Date
        {
            get
            {
                return this._date;
            }
            
            set
            {
                this._date = value;
            }
        }

        /// <summary>
        /// Gets or sets the text for this control.
        /// </summary>
        public string DayText
        {
            get { return this._dayText; }
            set
            {
                this._dayText = value;

                // The text is stored and then written to the child day TextView, if the layout has
                // one.
                UpdateDayText(value);
            }
        }

        public CalendarEvent Event
        {
            get { return this._event; }
            set
            {
                // Setting Event runs UpdateView, which sets HasEvent; for example, a new event
                // while HasEvent is false sets it true, and the nested UpdateView finds no change
                // in HasEvent, so the recursion stops after one extra pass.
                if (this._event != value)
                {
                    this._event = value;

                    UpdateView();
                }
            }
        }
        
        public bool HasEvent
        {
            get { return this._hasEvent; }
            set
            {
                if (this._hasEvent != value)
                {
                    this._hasEvent = value;

                    UpdateView();
                }
            }
        }

        public bool IsCurrentMonth
        {
            get { return this._isCurrentMonth; }
            set
            {
                if (this._isCurrentMonth != value)
                {
                    this._isCurrentMonth = value;

                    UpdateView();
                }
            }
        }
        
        public bool IsToday
        {
            get { return this._isToday; }
            set
            {
                if (this._isToday != value)
                {
                    this._isToday = value;

                    UpdateView();
                }
            }
        }

        /// <summary>
        /// While this is null, the touch and click handlers do nothing.
        /// </summary>
        internal Calendar Owner
        {
            get { return this._owner; }
            set { this._owner = value; }
        }
        
        public override bool Selected
        {
            get
            {
                return base.Selected;
            }
            set
            {
                // Unlike the other flag setters, this runs UpdateView on every assignment, even
                // when the selection does not change.
                base.Selected = value;
                
                UpdateView();
            }
        }
        
        protected CalendarItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Initialize(Context);
        }
        
        public CalendarItem(Context context) : base(context)
        {
            Initialize(context);
        }

        public CalendarItem(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context);
        }

        public CalendarItem(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(context);
        }

        private void Initialize(Context context)
        {
            if (context != null)
            {
                if (!_fontLoaded)
                {
                    _fontFace = context.GetFontFromResource(Resource.Raw.proxima);
                    
                    _fontLoaded = true;
                }

                // Touch and click handlers are attached here and removed in OnDetachedFromWindow;
                // a cell that is attached again after detaching subscribes again in OnAttachedToWindow.
                this.Touch += OnCalendarItemTouch;
                
                this.Click += OnCalendarItemClick;
                
                this.RefreshDrawableState();
            }
        }

        protected override int[] OnCreateDrawableState(int extraSpace)
        {
            // Three extra slots are requested so MergeDrawableStates has room for all three custom
            // states at once.
            int[] drawableState = base.OnCreateDrawableState(extraSpace + 3);
            
            if (HasEvent)
            {
                View.MergeDrawableStates(drawableState, _hasEventState);
            }

            if (IsCurrentMonth)
            {
                View.MergeDrawableStates(drawableState, _isCurrentMonthState);
            }
            
            if (IsToday)
            {
            	View.MergeDrawableStates(drawableState, _isTodayState);	
            }
            
            return drawableState;
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // Removing before adding keeps exactly one subscription, whether or not the handlers
            // from Initialize are still attached.
            this.Touch -= OnCalendarItemTouch;
            this.Touch += OnCalendarItemTouch;

            this.Click -= OnCalendarItemClick;
            this.Click += OnCalendarItemClick;
        }

        protected override void OnDetachedFromWindow()
        {
            this.Touch -= OnCalendarItemTouch;
            
            this.Click -= OnCalendarItemClick;
            
            base.OnDetachedFromWindow();
        }

        private void OnCalendarItemTouch(object sender, TouchEventArgs e)
        {
            if (Owner != null)
            {
                // A touch is accepted when no cell holds the touch or this cell already does; a
                // different cell gets it only more than 100 ms after the last accepted touch, so,
                // for example, a second cell touched 50 ms later is ignored.
                bool acceptTouch = Owner.CurrentTouchedCalendarItem == null || Owner.CurrentTouchedCalendarItem == sender;

                if (!acceptTouch)
                {
                    TimeSpan deltaTouch = DateTime.Now - Owner.LastTouched;

                    acceptTouch = deltaTouch.TotalMilliseconds > 100;
                }

                if (acceptTouch)
                {
                    Owner.LastTouched = DateTime.Now;

                    Owner.CurrentTouchedCalendarItem = sender;

                    // Leaving Handled false lets the view's normal touch processing continue, so
                    // the click can still be raised.
                    e.Handled = false;
                }
            }
        }
        
        private void OnCalendarItemClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                if (Owner.SelectDayCommand != null)
                {
                    // The command parameter is the event's source data object, or null for a day
                    // without an event; Execute runs only if CanExecute accepts that same
                    // parameter.
                    if (Event != null)
                    {
                        if (Owner.SelectDayCommand.CanExecute(Event.AdditionalData))
                        	Owner.SelectDayCommand.Execute (Event.AdditionalData);
                    }
                    else
                    {
                        if (Owner.SelectDayCommand.CanExecute(null))
                        	Owner.SelectDayCommand.Execute (null);
                    }
                }
                
                // Clearing the touched cell after a click lets the next touch on any cell be
                // accepted immediately.
                Owner.CurrentTouchedCalendarItem = null;
            }
        }

        private void UpdateDayText(object value)
        {
            CalendarItem item = this;
            
            // The day TextView is looked up on each call and cached; when the layout lacks it,
            // nothing is updated.
            TextView dayText = item.FindViewById<TextView>(Resource.Id.CalendarDayText);

            item._dayTextView = dayText;
            
            if (_dayTextView != null)
            {
                _dayTextView.SetTypeface(_fontFace, TypefaceStyle.Normal);
                    
                _dayTextView.Text = value != null ? value.ToString() : null;
                
                // On phones the day number is fixed at 14 sp.
                if (Calendar.IsRunningInPhone())
                	_dayTextView.SetTextSize(ComplexUnitType.Sp, 14);
            }
        }

        private void UpdateView()
        {
            TextView eventText = FindViewById<TextView>(Resource.Id.CalendarItemText);
            
            // When the event has no text, the event label's visibility is left unchanged.
            if (Event != null)
            {
                HasEvent = true;

                if (eventText != null && !string.IsNullOrEmpty(Event.Text))
                {
                    eventText.Visibility = ViewStates.Visible;
                    
                    eventText.SetTypeface(_fontFace, TypefaceStyle.Normal);

                    eventText.Text = Event.Text;
                    
                    if (Calendar.IsRunningInPhone())
                    	eventText.SetTextSize(ComplexUnitType.Sp, 12);
                }
            }
            else
            {
                HasEvent = false;

                // The label is made invisible rather than gone, so it keeps its space in the
                // layout.
                if (eventText != null)
                    eventText.Visibility = ViewStates.Invisible;
            }

            // This re-runs OnCreateDrawableState so the updated flags reach the background
            // drawables.
            this.RefreshDrawableState();
        }
	}
}

using System;
using Intersoft.Crosslight.Drawing;


namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Base settings shared by every chart axis. Each setter raises OnPropertyChanged only when the
    /// new value differs from the stored one, so assigning the same value again sends no
    /// notification.
    /// </summary>
    public class Axis : AxisBase
    {
        private bool isGridLinesVisible;
        private bool isTickVisible;
        private Color tickColor;
        private GridLinesStyles gridLinesStyle;
        private bool isLineVisible;
        private bool isAlternating;
        private Color alternatingRowColor;
        private Color lineColor;
        private Color gridLinesColor;
        private Font font;
        private AxisPositions axisPosition;
        private Title title;
        private bool isVisible;
        private bool isOriginVisible;
        private int? textWidth;

        /// <summary>
        /// Only the subclass constructors that take a ChartArea assign this. The parameterless
        /// constructors leave it null.
        /// </summary>
        internal ChartArea ChartArea { get; set; }
       
      
        /// <summary>
        /// Get or set the Textwidth.
        /// </summary>
        public int? TextWidth
        {
            // A null TextWidth means no width is set. It is also the constructor default.
            get { return textWidth; }
            set
            {
                // This guard keeps repeated assignments of the same value from raising change
                // notifications.
                if (textWidth != value)
                {
                    textWidth = value;
                    OnPropertyChanged("TextWidth");
                }
            }
        }
        /// <summary>
        /// Gets or sets the GridLinesStyle.
        /// </summary>
        public GridLinesStyles GridLinesStyle
        {
            get { return gridLinesStyle; }
            set
            {
                if (gridLinesStyle != value)
                {
                    gridLinesStyle = value;
                    OnPropertyChanged("GridLinesStyle");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Title.
        /// </summary>
        public Title Title
        {
            get { return title; }
            set
            {
                // Title is a reference, so only replacing the Title object notifies. Changing the
                // Title's own members raises nothing here.
                if (title != value)
                {
                    title = value;
                    OnPropertyChanged("Title");
                }
            }
        }
        /// <summary>
        /// Gets or sets a value to indicate whether the gridlines needs to be alternated.
        /// </summary>
        public bool IsAlternating
        {
            get { return isAlternating; }
            set
            {
                if (isAlternating != value)
                {
                    isAlternating = value;
                    OnPropertyChanged("IsAlternating");
                }
            }
        }
        /// <summary>
        /// Gets or sets a value to indicate whether the gridlines are to be visible or not.
        /// </summary>
        public bool IsGridLinesVisible
        {
            get { return isGridLinesVisible; }
            set
            {
                if (isGridLinesVisible != value)
                {
                    isGridLinesVisible = value;
                    OnPropertyChanged("IsGridLinesVisible");
                }
            }
        }
        /// <summary>
        /// Gets or sets a value to indicate whether the ticks are to be visible or not.
        /// </summary>
        public bool IsTickVisible
        {
            get { return isTickVisible; }
            set
            {
                if (isTickVisible != value)
                {
                    isTickVisible = value;
                    OnPropertyChanged("IsTickVisible");
                }
            }
        }
        /// <summary>
        /// Gets or sets a value of the alternating color.
        /// </summary>
        public Color AlternatingRowColor
        {
            get { return alternatingRowColor; }
            set
            {
                if (alternatingRowColor != value)
                {
                    alternatingRowColor = value;
                    OnPropertyChanged("AlternatingRowColor");
                }
            }
        }
        /// <summary>
        /// Gets or sets a value to indicate the tick color.
        /// </summary>
        public Color TickColor
        {
            get { return tickColor; }
            set
            {
                if (tickColor != value)
                {
                    tickColor = value;
                    OnPropertyChanged("TickColor");
                }
            }
        }
        /// <summary>
        /// Gets or sets a value to indicate whether the line is to be visible or not.
        /// </summary>
        public bool IsLineVisible
        {
            get { return isLineVisible; }
            set
            {
                if (isLineVisible != value)
                {
                    isLineVisible = value;
                    OnPropertyChanged("IsLineVisible");
                }
            }
        }
        /// <summary>
        /// Gets or sets a value of the grid lines color.
        /// </summary>
        public Color GridLinesColor
        {
            get { return gridLinesColor; }
            set
            {
                if (gridLinesColor != value)
                {
                    gridLinesColor = value;
                    OnPropertyChanged("GridLinesColor");
                }
            }
        }
        /// <summary>
        /// Gets or sets a value of the color of the line.
        /// </summary>
        public Color LineColor
        {
            get { return lineColor; }
            set
            {
                if (lineColor != value)
                {
                    lineColor = value;
                    OnPropertyChanged("LineColor");
                }
            }
        }
        /// <summary>
        /// Gets or sets a value for the font.
        /// </summary>
        public Font Font
        {
            get
            {
                // The font is created on first read, so this getter never returns null. If Font is
                // set to null, the next read builds a new Font without raising a notification.
                if (font == null)
                {
                    font = new Font();
                }
                return font;
            }
            set
            {
                if (font != value)
                {
                    font = value;
                    OnPropertyChanged("Font");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the axis positon.
        /// </summary>
        public AxisPositions AxisPosition
        {
            get { return axisPosition; }
            set
            {
                if (axisPosition != value)
                {
                    axisPosition = value;
                    OnPropertyChanged("AxisPosition");
                }
            }
        }
        /// <summary>
        /// Gets or sets a value to indicate whether the axis is to be visible or not.
        /// </summary>
        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                if (isVisible != value)
                {
                    isVisible = value;
                    OnPropertyChanged("IsVisible");
                }
            }
        }
        /// <summary>
        /// Gets or sets a value to indicate whether the origin is to be visible or not.
        /// </summary>
        public bool IsOriginVisible
        {
            get { return isOriginVisible; }
            set
            {
                if (isOriginVisible != value)
                {
                    isOriginVisible = value;
                    OnPropertyChanged("IsOriginVisible");
                }
            }
        }
        /// <summary>
        /// Supports default constructor;
        /// </summary>
        public Axis()
        {
            // The defaults go through the property setters. A setter raises OnPropertyChanged only
            // when the value differs from the field's initial value. For example,
            // IsGridLinesVisible = false and TextWidth = null change nothing and stay silent.
            GridLinesColor = Colors.LightGray;
            AlternatingRowColor = Colors.Transparent;
            IsGridLinesVisible = false;
            IsAlternating = false;
            GridLinesStyle = GridLinesStyles.Dotted;
            IsLineVisible = true;
            Title = new Title();
            IsVisible = true;
            TickColor = Colors.Black;
            IsTickVisible = false;
            AxisPosition = AxisPositions.Left;
            IsOriginVisible = true;
            // The family string lists two names separated by a semicolon.
            Font = new Font("HelveticaNeue;Roboto");
            LineColor = Colors.Black;
            TextWidth = null;
        }

        /// <summary>
        /// Creates an Indpendent axis with default values
        /// </summary>
        /// <typeparam name="TAxis">Type of independent axis to create</typeparam>
        /// <param name="action">Action to pass default axis for modifying the created axis</param>
        /// <returns>Default indpendent axis according to the type passed</returns>
        public static TAxis CreateDefaultIndependentAxis<TAxis>(Action<TAxis> action = null) where TAxis : Axis
        {          
           // The check is an exact type match. NumericAxis is the only type handled here, and
           // every other type, including subclasses of NumericAxis, falls through to null.
           if(typeof(TAxis) == typeof(NumericAxis))
            {
                // An independent axis defaults to grid lines shown, with ticks and the axis line
                // hidden.
                var axis = new NumericAxis() { Title = new Title(), IsGridLinesVisible = true, IsTickVisible = false, IsLineVisible = false, };
                // This cast always succeeds, because TAxis was just shown to be NumericAxis.
                TAxis newAxis = axis as TAxis;
                // The caller's action runs after the defaults are applied, so anything it sets
                // overrides them.
                if (action != null)
                    action(newAxis);
                return newAxis;
            }
            // TAxis is constrained to the Axis class, so this returns null.
            return default(TAxis);
        }
        /// <summary>
        /// Creates an dependent axis with default values
        /// </summary>
        /// <typeparam name="TAxis">Type of the dependent axis</typeparam>
        /// <param name="action">TAction to pass default axis for modifying the created axis</param>
        /// <returns>Default dependent axis according to the type passed</returns>
        public static TAxis CreateDefaultDependentAxis<TAxis>(Action<TAxis> action = null) where TAxis : Axis
        {
            if (typeof(TAxis) == typeof(NumericAxis))
            {
                // A dependent axis defaults to ticks and the axis line shown, with grid lines
                // hidden. The DateTimeAxis and CategoryAxis branches below use the same defaults.
                var axis = new NumericAxis() { Title = new Title(), IsGridLinesVisible = false, IsTickVisible = true, IsLineVisible = true, };
                TAxis newAxis = axis as TAxis;
                if (action != null)
                    action(newAxis);
                return newAxis;
            }
            if (typeof(TAxis) == typeof(DateTimeAxis))
            {
                var axis = new DateTimeAxis() { Title = new Title(), IsGridLinesVisible = false, IsTickVisible = true, IsLineVisible = true, };
                TAxis newAxis = axis as TAxis;
                if (action != null)
                    action(newAxis);
                return newAxis;
            }
            if (typeof(TAxis) == typeof(CategoryAxis))
            {
                var axis = new CategoryAxis() { Title = new Title(), IsGridLinesVisible = false, IsTickVisible = true, IsLineVisible = true, };
                TAxis newAxis = axis as TAxis;
                if (action != null)
                    action(newAxis);
                return newAxis;
            }
            // Any other type, including subclasses of the three handled types, returns null.
            return default(TAxis);
        }
    }
}

namespace Intersoft.Crosslight.UI.DataVisualization
{
    #region public class GridLine : ModelBase ...
    /// <summary>
    /// Create a class for GridLine.
    /// </summary>
    public class GridLine : ModelBase
    {
        #region Fields

        private object _startValue;

        private object _endValue;

        private Intersoft.Crosslight.Drawing.Color _color;

        #endregion Fields

        #region Properties

        #region public object StartValue
        /// <summary>
        /// Gets or sets the Start value for the gridline
        /// </summary>
        public object StartValue
        {
            get
            {
                return this._startValue;
            }
            set
            {
                // Both bounds are objects compared by reference, so a boxed value equal to the old
                // one still notifies.
                if (this._startValue != value)
                {
                    this._startValue = value;
                    OnPropertyChanged("StartValue");
                }
            }
        }
        #endregion public object StartValue


        #region public Object EndValue
        /// <summary>
        /// Gets or sets the end value for the gridline
        /// </summary>
        public object EndValue
        {
            get
            {
                return this._endValue;
            }
            set
            {
                if (this._endValue != value)
                {
                    this._endValue = value;
                    OnPropertyChanged("EndValue");
                }
            }
        }
        #endregion public Object EndValue


        #region public Color Color
        /// <summary>
        /// Gets or sets the color of the GridLines
        /// </summary>
        public Intersoft.Crosslight.Drawing.Color Color
        {
            get
            {
                return this._color;
            }
            set
            {
                if (this._color != value)
                {
                    this._color = value;
                    OnPropertyChanged("Color");
                }
            }
        }

        #endregion

        #endregion Properties

        #region Constructor
        /// <summary>
        /// Constructor method initializes the color property of the grid line with the value Colors.Transparent
        /// </summary>
        public GridLine()
        {
            // Grid lines start transparent, so a new line draws nothing until a colour is set.
            this.Color = Intersoft.Crosslight.Drawing.Colors.Transparent;
        }
        #endregion Constructor
    }
    #endregion public class GridLine : ModelBase ...
}

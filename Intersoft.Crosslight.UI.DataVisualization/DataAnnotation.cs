namespace Intersoft.Crosslight.UI.DataVisualization
{
    #region public class DataAnnotation : ModelBase ...
    /// <summary>
    /// Create a class for DataAnnotation.
    /// </summary>
    public class DataAnnotation : ModelBase
    {
        #region Fields

        private string _text;

        private Intersoft.Crosslight.Drawing.Color _color;

        private double _independentValue;

        private object _dependentValue;

        #endregion Fields

        #region Properties

        #region public double IndependentValue
        /// <summary>
        /// Gets or sets the independent value of the DataAnnotation
        /// </summary>
        public double IndependentValue
        {
            get
            {
                return this._independentValue;
            }
            set
            {
                // Exact double comparison: any change, however small, notifies; NaN never equals
                // itself, so setting NaN always notifies.
                if (this._independentValue != value)
                {
                    this._independentValue = value;
                    OnPropertyChanged("IndependentValue");
                }
            }
        }
        #endregion public double IndependentValue


        #region public object DependentValue
        /// <summary>
        /// Gets or sets the dependent value of the DataAnnotation
        /// </summary>
        public object DependentValue
        {
            get
            {
                return this._dependentValue;
            }
            set
            {
                // On object, != compares references, so a boxed number equal in value to the
                // current one still counts as a change and notifies.
                if (this._dependentValue != value)
                {
                    this._dependentValue = value;
                    OnPropertyChanged("DependentValue");
                }
            }
        }
        #endregion public object DependentValue


        #region public Color Color
        /// <summary>
        /// Gets or sets the color of the DataAnnotation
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
        #endregion public Color Color


        #region public string Text
        /// <summary>
        /// Gets or sets the Text
        /// </summary>
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                if (this._text != value)
                {
                    this._text = value;
                    OnPropertyChanged("Text");
                }
            }
        }
        #endregion public string Text

        #endregion Properties

        #region Constructor
        /// <summary>
        /// Constructor method assigns the independent and dependent values to the class level variables
        /// </summary>
        /// <param name="text">Text to be displayed</param>
        /// <param name="independentValue">Independent value of the data annotation</param>
        /// <param name="dependentVale">Dependent value of the data annotation</param>
        /// <param name="color">Color of the data annotation</param>
        public DataAnnotation(string text, double independentValue, object dependentVale, Intersoft.Crosslight.Drawing.Color color)
        {
            this.Text = text;
            this.IndependentValue = independentValue;
            // The dependent value is stored as given, with no type check or conversion.
            this.DependentValue = dependentVale;
            this.Color = color;
        }
        #endregion Constructor
    }
    #endregion public class DataAnnotation : ModelBase ...
}

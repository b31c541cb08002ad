/*
 * Chart keeps a chart's settings as a bindable model: series, both axes, title, legend, color
 * palette, margin, animation duration and zoom and double-tap options. Most setters store the
 * value and call OnPropertyChanged with the property name only when the new value differs from the
 * stored one. Margin raises its notification on every assignment. Series, ColorPalette, Title and
 * Legend are created on first read when their field is null, so their getters never return null.
 * Refresh and RefreshDataPoint raise notifications under names that match no property.
 * ChartProperties registers the bindable property "ChartProperty" with type object.
 */
using System.Collections.ObjectModel;
using Intersoft.Crosslight.Drawing;
using Intersoft.Crosslight.UI.DataVisualization.Drawing;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    #region public class Chart : ModelBase ...
    /// <summary>
    /// Create a class for Chart.
    /// </summary>
    public class Chart : ModelBase
    {
        #region Fields

        /// <summary>
        /// Backing list for Series. It stays null until the Series getter creates an empty
        /// collection or a value is assigned.
        /// </summary>
        private ObservableCollection<Series> _seriesProperties;

        /// <summary>
        /// Backs IndependentAxis. Unlike Series, Title, Legend and ColorPalette, neither axis field
        /// is ever created here, so it stays null until a caller assigns an Axis.
        /// </summary>
        private Axis _indepedentAxis;

        private Axis _dependentAxis;

        private Title _chartTitle;

        private Legend _chartLegend;

        private ColorPalette _pallete;

        private Thickness _margin;

        /// <summary>
        /// The initializer gives 0, and the constructor then sets 500. Because 500 differs from 0,
        /// the setter raises "AnimationDuration" during construction.
        /// </summary>
        private long _animationDuration = 0;

        /// <summary>
        /// The zoom fields have names that differ from their properties: _maximumScale backs
        /// MaximumZoomScale, _scale backs InitialZoomFactor and _focalpoint backs InitialZoomPoint.
        /// </summary>
        private bool _enableZoom;
        private ZoomModes _zoomMode;
        private float _maximumScale;
        private float _scale;
        private Point _focalpoint;
        private DoubleTapModes doubleTapMode;


        #endregion Fields

        #region Properties


        #region public DoubleTapModes DoubleTapMode { get; set; }
        /// <summary>
        /// Gets or sets the DoubleTapMode
        /// </summary>
        public DoubleTapModes DoubleTapMode
        {
            get { return this.doubleTapMode; }
            set
            {
                // Assigning the current mode again does nothing, so listeners are notified only on
                // a real change.
                if (doubleTapMode != value)
                {
                    this.doubleTapMode = value;
                    OnPropertyChanged("DoubleTapMode");
                }
            }
        }
        #endregion public DoubleTapModes DoubleTapMode { get; set; }



        #region public Point InitialZoomPoint { get; set; }
        /// <summary>
        /// Gets or sets The InitialZoomPoint
        /// </summary>
        public Point InitialZoomPoint
        {
            get { return this._focalpoint; }
            set
            {
                // A change is detected with Point's own != operator, and only then is
                // "InitialZoomPoint" raised.
                if (this._focalpoint != value)
                {
                    this._focalpoint = value;
                    OnPropertyChanged("InitialZoomPoint");
                }
            }
        }
        #endregion public Point InitialZoomPoint { get; set; }

        #region public float InitialZoomFactor { get; set; }
        /// <summary>
        /// Gets or sets The InitialZoomFactor
        /// </summary>
        public float InitialZoomFactor
        {
            get { return this._scale; }
            set
            {
                // This is an exact float comparison: setting 1.0f while the field already holds
                // 1.0f raises nothing, but any tiny difference does.
                if (this._scale != value)
                {
                    this._scale = value;
                    OnPropertyChanged("InitialZoomFactor");
                }
            }
        }
        #endregion public float InitialZoomFactor { get; set; }


        #region public float MaximumZoomScale { get; set; }
        /// <summary>
        /// Gets or sets The MaximumZoomScale
        /// </summary>
        public float MaximumZoomScale
        {
            get { return this._maximumScale; }
            set
            {
                if (this._maximumScale != value)
                {
                    this._maximumScale = value;
                    OnPropertyChanged("MaximumZoomScale");
                }
            }
        }
        #endregion public float MaximumZoomScale { get; set; }

        #region public ZoomModes ZoomMode { get; set; }
        /// <summary>
        /// Gets or sets The ZoomMode
        /// </summary>
        public ZoomModes ZoomMode
        {
            get { return this._zoomMode; }
            set
            {
                if (this._zoomMode != value)
                {
                    this._zoomMode = value;
                    OnPropertyChanged("ZoomMode");
                }
            }
        }
        #endregion public ZoomModes ZoomMode { get; set; }


        #region public bool EnableZoom { get; set; }
        /// <summary>
        /// Gets or sets The EnableZoom
        /// </summary>
        public bool EnableZoom
        {
            get { return this._enableZoom; }
            set
            {
                if (this._enableZoom != value)
                {
                    this._enableZoom = value;
                    OnPropertyChanged("EnableZoom");
                }
            }
        }
        #endregion public bool EnableZoom { get; set; }


        #region public long AnimationDuration { get; set; }
        /// <summary>
        /// Gets or sets the AnimationDuration
        /// </summary>
        public long AnimationDuration
        {
            get { return this._animationDuration; }
            set
            {
                if (this._animationDuration != value)
                {
                    this._animationDuration = value;
                    OnPropertyChanged("AnimationDuration");
                }
            }
        }
        #endregion public long AnimationDuration { get; set; }


        #region public Thickness Margin
        /// <summary>
        /// Gets or sets thge Margin
        /// </summary>
        public Thickness Margin
        {
            get
            {
                // No lazy default is created here. The constructor supplies 4 on every side.
                return this._margin;
            }

            set
            {
                // There is no equality guard, so assigning the same Thickness still raises
                // "Margin".
                this._margin = value;
                OnPropertyChanged("Margin");
            }
        }
        #endregion public Thickness Margin


        #region public ColorPalette ColorPalette
        /// <summary>
        /// Gets or sets the ColorPalette
        /// </summary>
        public ColorPalette ColorPalette
        {
            get
            {
                // Lazy creation keeps callers from ever seeing null. This holds even after null
                // was assigned, because the next read quietly replaces it without a notification.
                if (this._pallete == null)
                {
                    this._pallete = new ColorPalette();
                }
                return this._pallete;
            }
            set
            {
                // A null value passes this check when the field is non-null, so it is stored and
                // notified. It is then replaced by a new ColorPalette on the next read.
                if (this._pallete != value)
                {
                    this._pallete = value;
                    OnPropertyChanged("ColorPalette");
                }
            }
        }
        #endregion public ColorPalette ColorPalette


        #region public Title Title
        /// <summary>
        /// Gets or sets the Title
        /// </summary>
        public Title Title
        {
            get
            {
                if (this._chartTitle == null)
                {
                    this._chartTitle = new Title();
                }
                return this._chartTitle;
            }
            set
            {
                if (this._chartTitle != value)
                {
                    this._chartTitle = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        #endregion public Title Title


        #region public Legend Legend
        /// <summary>
        /// Gets or sets the Legend
        /// </summary>
        public Legend Legend
        {
            get
            {
                if (this._chartLegend == null)
                {
                    this._chartLegend = new Legend();
                }
                return this._chartLegend;
            }
            set
            {
                // The comparison reads through the Legend getter, not the field. A null field is
                // therefore first filled with a new Legend, and the incoming value is compared
                // against that instance.
                if (this.Legend != value)
                {
                    this._chartLegend = value;
                    OnPropertyChanged("Legend");
                }
            }
        }

        #endregion public Legend Legend

        #endregion Properties

        #region Methods

        #region public void Refresh()
        /// <summary>
        /// Refreshes the Chart
        /// </summary>
        public void Refresh()
        {
            // "Refresh" names no property. It acts only as a signal, so a handler of the change
            // notifications must recognise this name to react.
            OnPropertyChanged("Refresh");

        }
        #endregion public void Refresh()

        #region public void RefreshDataPoint()
        /// <summary>
        /// Refreshes the Chart
        /// </summary>
        public void RefreshDataPoint()
        {
            // Uses a separate name from Refresh, so a handler can tell a data-point refresh apart
            // from a full refresh.
            OnPropertyChanged("RefreshDataPoint");

        }
        #endregion public void RefreshDataPoint()

        #endregion Methods

        #region public ObservableCollection<Series> Series { get; set; }
        /// <summary>
        /// Gets or sets the Series
        /// </summary>
        public ObservableCollection<Series> Series
        {
            get
            {
                // An empty collection is created on first read, so callers can add series without
                // assigning a collection first.
                if (this._seriesProperties == null)
                {
                    this._seriesProperties = new ObservableCollection<Series>();
                }
                return this._seriesProperties;
            }
            set
            {
                if (this._seriesProperties != value)
                {
                    this._seriesProperties = value;
                    OnPropertyChanged("Series");
                }
            }
        }
        #endregion public ObservableCollection<Series> Series { get; set; }


        #region public Axis IndependentAxis { get; set; }
        /// <summary>
        /// Gets or sets the IndependentAxis
        /// </summary>
        public Axis IndependentAxis
        {
            get
            {
                // Returns null until assigned, because the constructor sets neither axis.
                return this._indepedentAxis;
            }
            set
            {
                if (this._indepedentAxis != value)
                {
                    this._indepedentAxis = value;
                    OnPropertyChanged("IndependentAxis");
                }
            }
        }
        #endregion public Axis IndependentAxis { get; set; }


        #region public Axis DependentAxis { get; set; }
        /// <summary>
        /// Gets or sets the DependentAxis
        /// </summary>
        public Axis DependentAxis
        {
            get
            {
                return this._dependentAxis;
            }
            set
            {
                if (this._dependentAxis != value)
                {
                    this._dependentAxis = value;
                    OnPropertyChanged("DependentAxis");
                }
            }
        }
        #endregion public Axis DependentAxis { get; set; }

        #region Constructor
        /// <summary>
        /// Initializes the chart properties like Series, Palette, Title, Legend and zoom settings.
        /// </summary>
        public Chart()
        {
            // Each field starts null or zero, so most of these assignments differ from the stored
            // value and raise notifications during construction.
            this.Series = new ObservableCollection<Series>();
            this.ColorPalette = new ColorPalette();
            InitialZoomPoint = new Point() { X = 0, Y = 0 };
            // The default margin is 4 on each side.
            Margin = new Thickness() { Left = 4, Right = 4, Bottom = 4, Top = 4 };
            this.Title = new Title();
            this.Legend = new Legend();
            AnimationDuration = 500;
            // The field already holds false, so this assignment raises no notification.
            EnableZoom = false;
            ZoomMode = ZoomModes.None;
            MaximumZoomScale = 5f;
            // The field starts at 0, so setting 1.0f stores the value and raises
            // "InitialZoomFactor".
            InitialZoomFactor = 1.0f;
            DoubleTapMode = DoubleTapModes.ZoomInZoomOut;
        }
        #endregion Constructor
    }
    #endregion public class Chart : ModelBase ...

    #region public class ChartProperties : BindableProperties ...
    /// <summary>
    /// Create class for chart properties.
    /// </summary>
    public class ChartProperties : BindableProperties
    {
        /// <summary>
        /// Register charts.
        /// </summary>
        public static readonly BindableProperty ChartProperty = BindableProperty.Register("ChartProperty", typeof(object));
    }
    #endregion public class ChartProperties : BindableProperties ...
}

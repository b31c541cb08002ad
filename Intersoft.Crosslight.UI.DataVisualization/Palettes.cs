using System.Collections.Generic;
using Intersoft.Crosslight.Drawing;
using Intersoft.Crosslight.UI.DataVisualization.Drawing;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    #region public class ColorPalette : ModelBase ...
    /// <summary>
    /// Create a model class for palette.
    /// </summary>

    public class ColorPalette : ModelBase
    {
        #region Fields

        /// <summary>
        /// Holds a comma-separated list of numbers; the constructor sets "1,2,3,4,5,6,7,8,9,10".
        /// </summary>
        private string _paletteOrderSequence;

        private PaletteOrders _paletteOrder;

        private PaletteTypes _palette;

        private List<Palette> _customPalette;

        private string _customPaletteName;

        #endregion Fields

        #region Properties

        #region public List<Palette> CustomPalette
        /// <summary>
        /// Gets or sets object for custom palettes
        /// </summary>
        public List<Palette> CustomPalette
        {
            get { return _customPalette; }
            set
            {
                // Lists are compared by reference, so changing items inside the same list raises
                // no notification; assign a new list to notify.
                if (_customPalette != value)
                {

                    _customPalette = value;
                    OnPropertyChanged("CustomPalette");
                }
            }
        }
        #endregion

        #region public string CustomPaletteName

        /// <summary>
        /// Gets or sets the Name for Custom palettes
        /// </summary>
        public string CustomPaletteName
        {
            get { return _customPaletteName; }
            set
            {
                // String comparison here is by value, so setting the same text again raises no
                // notification.
                if (_customPaletteName != value)
                {
                    _customPaletteName = value;
                    OnPropertyChanged("CustomPaletteName");

                }
            }
        }
        #endregion

        #region public string PaletteOrderSequence
        /// <summary>
        /// Gets or sets the palette order sequence.
        /// </summary>
        public string PaletteOrderSequence
        {
            get
            {
                return this._paletteOrderSequence;
            }
            set
            {
                if (this._paletteOrderSequence != value)
                {
                    this._paletteOrderSequence = value;
                    OnPropertyChanged("PaletteOrderSequence");
                }
            }
        }
        #endregion public string PaletteOrderSequence


        #region public PaletteOrders PaletteOrder
        /// <summary>
        /// Gets or sets the type of the PaletteRotate
        /// </summary>
        public PaletteOrders PaletteOrder
        {
            get
            { return this._paletteOrder; }
            set
            {
                if (this._paletteOrder != value)
                {
                    this._paletteOrder = value;
                    OnPropertyChanged("PaletteOrder");
                }
            }
        }
        #endregion

        #region  public PaletteTypes Palette
        /// <summary>
        /// Gets or sets the pallet which to be applied.
        /// </summary>
        public PaletteTypes Palette
        {
            get
            { return this._palette; }
            set
            {
                if (this._palette != value)
                {
                    this._palette = value;
                    OnPropertyChanged("Palette");
                }
            }
        }

        #endregion
        #endregion Properties

        #region Constructor
        /// <summary>
        /// The constructor method initializes the resource values for pallet order sequence, custompalette, paletteOrder, Palette
        /// </summary>
        public ColorPalette()
        {

            // The setters run during construction, so each of these defaults raises a property
            // change before any listener can be attached.
            this.PaletteOrderSequence = "1,2,3,4,5,6,7,8,9,10";
            this.Palette = PaletteTypes.Default;
            this.PaletteOrder = PaletteOrders.Sequential;
            // Starts empty rather than null so callers can add custom palettes without a null
            // check.
            this.CustomPalette = new List<Palette>();
        }
        #endregion Constructor
    }
    #endregion public class ColorPalette : ModelBase ...

    #region public class Palette : ModelBase ...
    /// <summary>
    /// Create a model class for palette.
    /// </summary>
    public class Palette : ModelBase
    {
        #region Fields


        private string _name;

        private List<PaletteResources> _paletteResources;

        #endregion Fields

        #region Properties


        #region public string Name
        /// <summary>
        /// Gets or sets the name of Palette
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        #endregion

        #region public List<PaletteResources> Resources
        /// <summary>
        /// Gets or sets the list of resources for Palette
        /// </summary>
        public List<PaletteResources> Resources
        {
            get { return _paletteResources; }
            set
            {
                // Reference comparison: mutating the current list in place raises no "Resources"
                // notification.
                if (_paletteResources != value)
                {
                    _paletteResources = value;
                    OnPropertyChanged("Resources");

                }
            }
        }
        #endregion

        #endregion Properties

        #region Constructor
        /// <summary>
        /// Constructor method initializes the Palette Resources List
        /// </summary>
        public Palette()
        {
            // Name starts empty, not null, so it can be compared or shown without a null check.
            this.Name = "";
            this.Resources = new List<PaletteResources>();
        }
        #endregion Constructor
    }
    #endregion public class Palette : ModelBase ...

    #region public class PaletteResources : ModelBase ...
    /// <summary>
    /// Create a model class for palette.
    /// </summary>
    public class PaletteResources : ModelBase
    {
        #region Fields

        private SolidColor _primaryColor, _lineColor;

        private ColorBase _fillColor;

        #endregion Fields

        #region Properties

        #region public SolidColor PrimaryColor
        /// <summary>
        /// Gets or sets the Primary color of the palette resource
        /// </summary>
        public SolidColor PrimaryColor
        {
            get { return _primaryColor; }
            set
            {
                // SolidColor is compared with != as written; if it is a reference type without an
                // overloaded operator, an equal but distinct instance still notifies.
                if (_primaryColor != value)
                {
                    _primaryColor = value;
                    OnPropertyChanged("PrimaryColor");
                }
            }
        }
        #endregion


        #region public SolidColor LineColor
        /// <summary>
        /// Gets or sets the line color of the palette resource
        /// </summary>
        public SolidColor LineColor
        {
            get { return _lineColor; }
            set
            {
                if (_lineColor != value)
                {
                    _lineColor = value;
                    OnPropertyChanged("LineColor");
                }
            }
        }
        #endregion


        #region public ColorBase FillColor
        /// <summary>
        /// Gets or sets the fill color of the palette resource
        /// </summary>
        public ColorBase FillColor
        {
            get { return _fillColor; }
            set
            {
                if (_fillColor != value)
                {
                    _fillColor = value;
                    OnPropertyChanged("FillColor");
                }
            }
        }
        #endregion

        #endregion Properties

        #region Constructor
        /// <summary>
        /// Constructor method initializes the the color values based on the arguments.
        /// </summary>
        /// <param name="primaryColor">Color to be set as primary color</param>
        /// <param name="lineColor">Color to be set as line color</param>
        /// <param name="fillColor">Color to be set as fill color</param>
        public PaletteResources(SolidColor primaryColor, SolidColor lineColor, ColorBase fillColor)
        {
            this.PrimaryColor = primaryColor;
            this.LineColor = lineColor;
            this.FillColor = fillColor;
        }

        /// <summary>
        /// Constructor method initializes the the color values based on the arguments.
        /// </summary>
        /// <param name="primaryColor">Color to be set as primary color</param>
        public PaletteResources(SolidColor primaryColor)
        {
            // With a single colour, line and fill take the same instance as the primary colour, so
            // changing one object changes all three.
            this.PrimaryColor = primaryColor;
            this.LineColor = primaryColor;
            this.FillColor = primaryColor;
        }
        #endregion Constructor
    }
    #endregion public class PaletteResources : ModelBase ...
}

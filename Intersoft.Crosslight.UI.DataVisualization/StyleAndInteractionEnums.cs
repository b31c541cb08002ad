namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// [Enum]
    /// <summary>
    /// Specifies the type of the palette.
    /// </summary>
    public enum PaletteTypes
    {
        /// <summary>
        /// The enum is set to default.
        /// </summary>
        Default = 0,
        /// <summary>
        /// The enum is set to Vivid.
        /// </summary>
        Vivid = 1,
        /// <summary>
        /// The enum is set to Earth Color.
        /// </summary>
        EarthColor = 2,
        /// <summary>
        /// The enum is set to Pastel.
        /// </summary>
        Pastel = 3,
        /// <summary>
        /// The enum is set to Custom.
        /// </summary>
        Custom = 4
    }
    /// [Enum]
    /// <summary>
    /// Specifies the sequencing type of the palette.
    /// </summary>
    public enum PaletteOrders
    {
        /// <summary>
        /// Consecutive colors.
        /// </summary>
        Sequential = 0,
        /// <summary>
        /// Random color.
        /// </summary>
        Random = 1,
        /// <summary>
        /// Custom 
        /// </summary>
        Custom = 2,
    }
    /// [Enum]
    /// <summary>
    /// Gets or sets a value to indicate the title alignment mode.
    /// </summary>
    public enum TitleAlignments
    {
        /// <summary>
        ///  The position is set to Left.
        /// </summary>
        Left = 0,
        /// <summary>
        /// The position is set to Right.
        /// </summary>
        Right = 1,
        /// <summary>
        ///  The position is set to Center. 
        /// </summary>
        Center = 2,
    }
    /// [Enum]
    /// <summary>
    /// Specifies the visibility of the control.
    /// </summary>
    public enum Visibility
    {
        /// <summary>
        /// The visibility is set to visible.
        /// </summary>
        Visible = 0,
        /// <summary>
        /// The visibility is set to Hidden.
        /// </summary>
        Collapsed = 1
    }

    /// [Enum]
    /// <summary>
    /// Specifies the gridlines style used.
    /// </summary>
    public enum GridLinesStyles
    {
        /// <summary>
        /// The gridlines are in the form Dotted.
        /// </summary>
        Dotted = 0,
      /// <summary>
      /// The gridlines are in the form Dash.
      /// </summary>
        Dash = 1,
      /// <summary>
      /// The gridlines are in the form Solid.
      /// </summary>
        Solid = 2,
    }
    /// [Enum]
    /// <summary>
    /// Specifies the fontweight used.
    /// </summary>
    public enum FontWeight
    {
        /// <summary>
        /// The fontweight is Bold.
        /// </summary>
        Bold = 0,
        /// <summary>
        /// The fontweight is Normal.
        /// </summary>
        Normal = 1,
    }
    /// [Enum]
    /// <summary>
    /// Specifies the fontstyle used.
    /// </summary>
    public enum FontStyles
    {
        /// <summary>
        /// The fontstyle is Italic.
        /// </summary>
        Italic = 0,
        /// <summary>
        /// The fontstyle is Normal.
        /// </summary>
        Normal = 1,
    }
    /// [Enum]
    /// <summary>
    /// Specifies the ZoomModes.
    /// </summary>
    public enum ZoomModes
    {
        /// <summary>
        /// The UI will be zoomed in X-axis direction only.
        /// </summary>
        X = 0,
        /// <summary>
        /// The UI will be zoomed in Y-axis direction only.
        /// </summary>
        Y = 1,
        /// <summary>
        /// The UI will be zoomed in both X and Y-axis direction.
        /// </summary>
        Both = 2,
        None = 3,
    }
    /// [Enum]
    /// <summary>
    /// Specifies the behavior of a double tap.
    /// </summary>
    public enum DoubleTapModes
    {
        /// <summary>
        /// A double tap zooms in or zooms out.
        /// </summary>
        ZoomInZoomOut = 0,
        /// <summary>
        /// A double tap zooms in until the maximum zoom is reached.
        /// </summary>
        ZoomUntilMax = 1,
    }

    /// [Enum]
    /// <summary>
    /// An enumeration which determines the style of text shown
    /// in the X and Y Axes of the charts.
    /// </summary>
    public enum Modes
    {
        /// <summary>
        /// Represents the default mode, i.e. the text is shown horizontally with no fiddling.
        /// </summary>
        Default = 0,
        /// <summary>
        /// Represents the stagger mode, i.e. the text is shown on two lines horizontally.
        /// </summary>
        Stagger2 = 1,
        /// <summary>
        /// Represents the stagger mode, i.e. the text is shown on three lines horizontally.
        /// </summary>
        Stagger3 = 2,
        /// <summary>
        /// Represents the rotated mode, i.e. the text is at an angle to the horizontal plane.
        /// </summary>
        Rotated = 3,
        Normal = Default
    }
}

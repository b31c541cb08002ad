namespace Intersoft.Crosslight.UI.DataVisualization
{
    // Enumeration used by legend position, axis position, title position and series symbol position.
    /// [Enum]
    /// <summary>
    /// Specifies the position of the legend or title in the chart 
    /// or of the symbol in relation to the point whose variables it shows.
    /// </summary>
    public enum Positions
    {
        /// <summary>
        /// The position is set to Left.
        /// </summary>
        Left = 0,
        /// <summary>
        /// The position is set to Right.
        /// </summary>
        Right = 1,
        /// <summary>
        /// The position is set to Top. 
        /// </summary>
        Top = 2,
        /// <summary>
        /// The position is set to Bottom.
        /// </summary>
        Bottom = 3
    }
    /// [Enum]
    /// <summary>
    /// Specifies the axis position.
    /// </summary>
    public enum AxisPositions
    {
        /// <summary>
        /// The position is set to Left.
        /// </summary>
        Left = 0,
        /// <summary>
        /// The position is set to Right.
        /// </summary>
        Right = 1,
        /// <summary>
        /// The position is set to Top.
        /// </summary>
        Top = 2,
        /// <summary>
        /// The position is set to Bottom.
        /// </summary>
        Bottom = 3,
        Zero = 4
    }

    /// [Enum]
    /// <summary>
    /// Specifies properties of the function that modifies the interpolation to create varying rates of change.
    /// </summary>
    public enum EasingFunction
    {
        /// <summary>
        /// Use only the ease-in formula. 
        /// </summary>
        EaseIn = 0,
        /// <summary>
        /// Use only the ease-out formula. This value is the default.
        /// </summary>
        EaseOut = 1,
        /// <summary>
        /// Interpolation will occure linearly.
        /// </summary>
        Linear = 2
    }

    /// [Enum]
    /// <summary>
    /// Specifies the fill style of the area.
    /// </summary>
    public enum AreaFillStyle
    {
        /// <summary>
        /// The fill style is set to Gradient.
        /// </summary>
        Gradient = 0,
        /// <summary>
        /// The fill style is set to Gradient with transparency.
        /// </summary>
        GradientTransparent = 1,
        /// <summary>
        /// The fill style of is set to Flat.
        /// </summary>
        Flat = 2
    }

    /// [Enum]
    /// <summary>
    /// Specifies the fill style of the columns or bsrs.
    /// </summary>
    public enum ColumnBarFillStyle
    {
        /// <summary>
        /// The fill style is set to Gradient.
        /// </summary>
        Gradient = 0,
        /// <summary>
        /// The fill style is set to 3D.
        /// </summary>
        Emboss = 1,
        /// <summary>
        /// The fill style is set to Flat.
        /// </summary>
        Flat = 2
    }
    /// [Enum]
    /// <summary>
    /// Specifies the type of interval to increment the date along the scale.
    /// </summary>
    public enum DateTimeIntervalTypes
    {
        /// <summary>
        /// The interval to increment is given in years.
        /// </summary>
        Years = 0,
        /// <summary>
        /// The interval to increment is given in months.
        /// </summary>
        Months = 1,
        /// <summary>
        /// The interval to increment is given in weeks.
        /// </summary>
        Weeks = 2,
        /// <summary>
        /// The interval to increment is given in days.
        /// </summary>
        Days = 3,
        /// <summary>
        /// The interval to increment is given in hours.
        /// </summary>
        Hours = 4,
        /// <summary>
        /// The interval to increment is given in minutes.
        /// </summary>
        Minutes = 5,
        /// <summary>
        /// The interval to increment is given in seconds.
        /// </summary>
        Seconds = 6,
        /// <summary>
        /// The interval to increment is given in milliseconds.
        /// </summary>
        Milliseconds = 7
    }
    /// [Enum]
    /// <summary>
    /// Specifies the fill style of the gauge.
    /// </summary>
    public enum GaugeRegionFillMode
    {
        /// <summary>
        /// The fill mode is set to Solid.
        /// </summary>
        Solid = 0,
        /// <summary>
        /// The fill mode is set to Blend.
        /// </summary>
        Blend = 1,
        /// <summary>
        /// The fill mode is set to Radial.
        /// </summary>
        Radial = 2
    }
    /// [Enum]
    /// <summary>
    /// Represents the style of the GaugeRegion
    /// </summary>
    public enum GaugeRegionStyle
    {
        /// <summary>
        /// The style is set to fill.
        /// </summary>
        Fill = 0,
        /// <summary>
        /// The style is set to Stroke.
        /// </summary>
        Stroke = 1
    };
    /// [Enum]
    /// <summary>
    /// Represents the position of the GaugeAxis text.
    /// </summary>
    public enum GaugeAxisTextPosition
    {
        /// <summary>
        /// The position of the axis text is in the inner.
        /// </summary>
        Inner = 0,
        /// <summary>
        ///  The position of the axis text is in the outer.
        /// </summary>
        Outer = 1

    };

    /// [Enum]
    /// <summary>
    /// Represents the position of the GaugeTitle.
    /// </summary>
    public enum GaugeTitleTextPosition
    {
        /// <summary>
        /// The position of the text is in the center.
        /// </summary>
        Center = 0,
        /// <summary>
        /// The position of the text is in the bottom.
        /// </summary>
        Bottom = 1,
        /// <summary>
        /// The position of the text is in the left.
        /// </summary>
        Left = 2,
        /// <summary>
        /// The postion of the text is in the top.
        /// </summary>
        Top = 3,
        /// <summary>
        /// The position of the text is in the right.
        /// </summary>
        Right = 4
    };
}

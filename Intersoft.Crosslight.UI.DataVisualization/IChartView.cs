namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Interface which defines ChartView control
    /// </summary>
    public interface IChartView
    {
        /// <summary>
        /// Gets or sets a value for the title.
        /// </summary>
        Title Title { get; set; }
        /// <summary>
        /// Gets or sets a value for the legend.
        /// </summary>
        Legend Legend { get; set; }
        /// <summary>
        /// Gets or sets a value for the chart area rectangle region.
        /// </summary>
        Rectangle Area { get; set; }
        /// <summary>
        /// Gets or sets a value for the Independent axis.
        /// </summary>
        Axis IndependentAxisAppearance { get; set; }
        /// <summary>
        /// Gets or sets a value for the dependent axis.
        /// </summary>
        Axis DependentAxisAppearance { get; set; }
        /// <summary>
        /// Gets or sets available width of the cart.
        /// </summary>
        int AvailableWidth { get; set; }
        /// <summary>
        /// Gets or sets the available height of the chart.
        /// </summary>
        int AvailableHeight { get; set; }
        /// <summary>
        /// Gets or sets a value to indicate whether the percentage value is to be used or not.
        /// </summary>
        bool UsePercentageValue { get; set; }
        /// <summary>
        /// Gets or sets the Screen scale density.
        /// </summary>
        float ScaledDensity { get; set; }
        /// <summary>
        /// Gets or sets the Margin of the charview.
        /// </summary>
        Thickness Margin { get; set; }        
        /// <summary>
        /// Calculates the legend area height
        /// </summary>
        /// <returns>The legend area height</returns>
        int GetLegendAreaHeight();

        /// <summary>
        /// Calculates the text width
        /// </summary>
        /// <param name="text">The text to be calculated</param>
        /// <param name="font">The font used for the text</param>
        /// <returns>The width of the text</returns>
        int GetTextWidth(string text, Font font);

        /// <summary>
        /// Calculates the text height
        /// </summary>
        /// <param name="font">The font used for the text</param>
        /// <returns>The height of the text</returns>
        int GetTextHeight(Font font);

        /// <summary>
        /// Calculates the text ascent
        /// </summary>
        /// <param name="font">The font used for the text</param>
        /// <returns>The ascent of the text</returns>
        int GetTextAscent(Font font);

        /// <summary>
        /// Calculates the maximum width of the text in the legend 
        /// </summary>  
        /// <returns>The maximum width of the legend text</returns>
        int GetMaxTextWidthInLegend();

    }
}

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Interface which defines LegendArea control
    /// </summary>
    public interface ILegendArea
    {
        /// <summary>
        /// Gets or sets a value for the Height
        /// </summary>
        int Height { get; set; }
        /// <summary>
        /// Gets or sets a value for the Width.
        /// </summary>
        int Width { get; set; }
        /// <summary>
        /// Gets or sets a value for the Area.
        /// </summary>
        Rectangle Area { get; set; }
        /// <summary>
        /// Gets or sets a value for the Position.
        /// </summary>
        Positions Position { get; set; }
        /// <summary>
        /// Gets or sets a value for the Mode.
        /// </summary>
        Modes Mode { get; set; }

    }
}

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Interface which defines TitleArea control
    /// </summary>
    public interface ITitleArea
    {
        /// <summary>
        /// Gets or sets a value for the Height.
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
        /// Gets or sets a value for the TextArea.
        /// </summary>
        Rectangle TextArea { get; set; }
        /// <summary>
        /// Gets or sets a value for the Position.
        /// </summary>
        Positions Position { get; set; }

    }
}

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Interface which defines single axis control.
    /// </summary>
    public interface IAxis
    {
        /// <summary>
        /// Get or set the date time interval type.
        /// </summary>
        DateTimeIntervalTypes DateTimeIntervalType { get; set; }
        /// <summary>
        /// Get or set the tick space between the ticks.
        /// </summary>
        int SpaceBetweenTick { get; set; }
        /// <summary>
        /// Get or set the dependent axis tick count.
        /// </summary>
        int DependentAxisTickCount { get; set; }
        /// <summary>
        /// Get or set the tick width.
        /// </summary>
        int TickWidth { get; set; }
        /// <summary>
        /// Get or set the orientation.
        /// </summary>
        Orientations Orientation { get; set; }
        /// <summary>
        /// Get or set the area.
        /// </summary>
        Rectangle Area { get; set; }
        /// <summary>
        /// Get or set the line width.
        /// </summary>
        int LineWidth { get; set; }
        /// <summary>
        /// Get or set the mode.
        /// </summary>
        Modes Mode { get; set; }
        /// <summary>
        /// To draw the axis.
        /// </summary>
        void Draw();
        /// <summary>
        /// To draw the grid lines.
        /// </summary>
        void DrawGridLines();
        /// <summary>
        /// To create the area.
        /// </summary>
        /// <param name="availableWidth">Available width of the area.</param>
        /// <param name="availableHeight">Available height of the area.</param>
        void CreateArea(float availableWidth, float availableHeight);
    }
}

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Interface which defines chartarea control
    /// </summary>
    public interface IChartArea
    {
        /// <summary>
        /// Get or set the area.
        /// </summary>
        Rectangle Area { get; set; }
        /// <summary>
        /// Get or set the IndependentAxis.
        /// </summary>
        IAxis IndependentAxis { get; set; }
        /// <summary>
        /// Get or set the DependentAxis.
        /// </summary>
        IAxis DependentAxis { get; set; }
    }
}

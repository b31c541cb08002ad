namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Specifies the orientation.
    /// </summary>
    public enum Orientations
    {
        /// <summary>
        /// Get or sets a value for the X axis orientation.
        /// </summary>
        X = 0,
        /// <summary>
        /// Get or sets a value for the y axis orientation.
        /// </summary>
        Y = 1,
        Horizontal = X,
        Vertical = Y
    }
}

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// The axis which allow adding axis control with values
    /// </summary>
    public abstract class DisplayAxis : Axis
    {
        /// <summary>
        /// Supports default constructor for display axis.
        /// </summary>
        protected DisplayAxis()
        {
        }
    }
}

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// To get the color of the datapoint.
    /// </summary>
    public interface IDataPointColorSelector
    {
        /// <summary>
        /// To get the color of the data point.
        /// </summary>
        /// <param name="dependentValue">Gets or sets a value of the dependentValue data point.</param>
        /// <param name="independentValue">Gets or sets the independent value data point.</param>
        /// <returns>The getdatapointcolor.</returns>
        ColorBase GetDataPointColor(object dependentValue, double independentValue);
    }
}

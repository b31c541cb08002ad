namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// This interface defines an individual data point, appears in different series and charts.
    /// </summary>
    public interface IDataPoint
    {
        /// <summary>
        /// Gets or sets a value for the render point.
        /// </summary>
        Point RenderPoint { get; set; }  
        /// <summary>
        /// Gets or sets a value of the data point independentValue. 
        /// </summary>
        double IndependentValue { get; set; }  
        /// <summary>
        /// To retrieves a value for the dependentValue of the datapoint object.
        /// </summary>
        object DependentValue { get; set; }  
        /// <summary>
        /// Gets or sets a value for the staticIndependentValue.
        /// </summary>
        double StaticIndependentValue { get; set; }

    }
}

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Range accepting numerical values with formatting text axis
    /// </summary>
    public class NumericAxis : RangeAxis<double, double>
    {
        /// <summary>
        /// The format value has no equality check and raises no change notification.
        /// </summary>
        private string numberFormat;

        /// <summary>
        /// Gets or sets a value for the number format.
        /// </summary>
        public string NumberFormat
        {
            get { return numberFormat; }
            set { numberFormat = value; }
        }
       
        /// <summary>
        /// Supports default constructor with initial values.
        /// </summary>
        public NumericAxis() 
        {
            // NaN marks a bound or interval as not set. NaN compares unequal to everything, itself
            // included, so test it with double.IsNaN rather than ==.
            Maximum = double.NaN;
            Minimum = double.NaN;
            Interval = double.NaN;
        }
        /// <summary>
        /// Supports NumericAxis constructor with parameter ChartArea.
        /// </summary>
        /// <param name="chartArea">ChartArea instance.</param>
        public NumericAxis(ChartArea chartArea) : this()
        {
            this.ChartArea = chartArea;
        }    
    }
}

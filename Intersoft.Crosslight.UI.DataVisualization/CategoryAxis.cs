using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// The axis which holds the collection of strings for display purpose
    /// </summary>
    public class CategoryAxis : DisplayAxis
    {
        /// <summary>
        /// Get or set the collection of strings.
        /// </summary>
        public Dictionary<int, String> Categories { get; set; }       
           
        /// <summary>
        /// Supports default constructor.
        /// </summary>
        public CategoryAxis()
        {
        }
        /// <summary>
        /// Supports CategoryAxis constructor with parameter ChartArea.
        /// </summary>
        /// <param name="chartArea">ChartArea instance.</param>
        public CategoryAxis(ChartArea chartArea)
        {
            // Categories is not initialised by either constructor and stays null until assigned.
            // Only this constructor sets ChartArea.
            this.ChartArea = chartArea;
        }
    }
}

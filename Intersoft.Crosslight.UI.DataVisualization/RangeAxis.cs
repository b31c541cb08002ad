using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Abstract class for range axis values which can be defined 
    /// </summary>
    public abstract class RangeAxis : DisplayAxis
    {
        /// <summary>
        /// This list is created lazily by the getter, so it is not allocated until first read.
        /// </summary>
        private List<GridLine> additionalGridLines;

        /// <summary>
        /// Get or set the list of additional grid lines.
        /// </summary>
        public List<GridLine> AdditionalGridLines
        {
            get
            {
                // The getter never returns null. If the property is set to null, the next read
                // creates a fresh empty list.
                if (additionalGridLines == null)
                {
                    additionalGridLines = new List<GridLine>();
                }
                return additionalGridLines;
            }
            set
            {
                // This is a reference comparison. Adding or removing grid lines in the existing
                // list raises no notification; only assigning a different list does.
                if (additionalGridLines != value)
                {
                    additionalGridLines = value;
                    OnPropertyChanged("AdditionalGridLines");
                }
            }
        }

        /// <summary>
        /// Supports default constructor.
        /// </summary>
        protected RangeAxis()
        {
        }
    }

    /// <summary>
    /// Abstract class which allow specific type of axis values to be defined.
    /// </summary>
    /// <typeparam name="T">Type of Axis values.</typeparam>
    /// <typeparam name="U">Type of Interval values.</typeparam>
    public abstract class RangeAxis<T, U> : RangeAxis
    {
        /// <summary>
        /// Get or set the minimum axis value.
        /// </summary>
        public T Minimum { get; set; }

        /// <summary>
        /// Get or set the maximum axis value.
        /// </summary>
        public T Maximum { get; set; }

        /// <summary>
        /// Get or set the axis interval value.
        /// </summary>
        public U Interval { get; set; }
    }
}

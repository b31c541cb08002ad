using Intersoft.Crosslight.UI.DataVisualization.Drawing;
using Intersoft.Crosslight.Drawing;


#if SILVERLIGHT || WINDOWS_PHONE || WPF
using System.Windows.Controls;
#if WINPHONE || WINDOWS_PHONE || SILVERLIGHT5
using System.IO.IsolatedStorage;
#endif
#endif

#if WINRT || WINDOWS_UWP || NETFX_CORE
using Windows.Storage.Streams;
using System.Windows;
using System.Windows.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Shapes;
#endif

#if ANDROID && !HC_ANDROID
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Color = Android.Graphics.Color;
using Android.Graphics.Drawables;
using BaseChart = Android.Views.View;
#endif


#if __IOS__
    using System.Drawing;
    using RectangleF = Intersoft.Crosslight.UI.DataVisualization.Drawing.RectangleF;
#endif

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Defines the behavior of the data point class
    /// </summary>
    public class DataPoint : IDataPoint
    {
        #region public class DataPoint : IDataPoint ...
        /// <summary>
        /// Gets or sets the point from which the series has to start.
        /// </summary>
        private Point _RenderPoint;

        /// <summary>
        /// Gets or sets the rendered dependent value on the chart area.
        /// </summary>
        private object _DependentValue;

        /// <summary>
        /// Gets or sets the rendered independent value on the chart area.
        /// </summary>
        private double _IndependentValue;

        /// <summary>
        /// Gets or sets the static independent value of the data point.
        /// </summary>
        private double _StaticIndependentValue;

        #region Constructor
        /// <summary>
        /// Constructor method initializes the data point instance.
        /// </summary>
        public DataPoint() { }

        /// <summary>
        /// Constructor method initializes the data point instance using the specified point value.
        /// </summary>
        /// <param name="dependentValue">Y Value</param>
        /// <param name="independentValue">X Value</param>
        public DataPoint(object dependentValue, double independentValue)
        {
            this.DependentValue = dependentValue;
            this.IndependentValue = independentValue;
            this.StaticIndependentValue = independentValue;
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// Gets or sets the render point.
        /// </summary>
        public Point RenderPoint
        {
            get
            {
                if (this._RenderPoint == null)
                {
                    this._RenderPoint = new Point();
                }
                return this._RenderPoint;
            }
            set
            {
                this._RenderPoint = value;
            }
        }

        /// <summary>
        /// Gets or sets the actual dependent value of the data point.
        /// </summary>
        public object DependentValue
        {
            get
            {
                return this._DependentValue;
            }
            set
            {
                this._DependentValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the actual independent value of the data point.
        /// </summary>
        public double IndependentValue
        {
            get
            {
                return this._IndependentValue;
            }
            set
            {
                this._IndependentValue = value;
            }

        }

        /// <summary>
        /// Gets or sets the static independent value of the data point.
        /// </summary>
        public double StaticIndependentValue
        {
            get
            {
                return this._StaticIndependentValue;
            }
            set
            {
                this._StaticIndependentValue = value;
            }
        }
        #endregion Properties
        #endregion public class DataPoint : IDataPoint ...
    }
}

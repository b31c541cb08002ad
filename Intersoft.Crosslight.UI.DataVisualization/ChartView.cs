using System.Collections.Generic;

#if MONOTOUCH
using CoreAnimation;
using UIKit;
#endif

#if SILVERLIGHT || WPF
using System.Windows.Controls;
#endif

#if WINDOWS_PHONE
using System.Windows.Controls;
#endif

#if WINRT || WINDOWS_UWP || NETFX_CORE
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Shapes;
#endif

using System;
using Intersoft.Crosslight.Drawing;
using Intersoft.Crosslight.UI.DataVisualization.Drawing;
using Intersoft.Crosslight.UI;

#if WinForms
using System.Windows.Forms;
#endif

#if ANDROID && !HC_ANDROID
using View = Android.Views.View;
#endif

#if __IOS__
using System.Drawing;
using RectangleF = Intersoft.Crosslight.UI.DataVisualization.Drawing.RectangleF;
#endif

namespace Intersoft.Crosslight.UI.DataVisualization
{
    #region class ChartView ...
    /// <summary>
    /// Chart view is used to draw the design view of the chart.
    /// </summary>
    public class ChartView
    {
        #region Fields

        #region Private Fields

        private Palette _defaultPalette, _vividPalette, _earthColorPalette, _pastelPalette;

        #endregion Private Fields

        #region internal Fields

        internal float _canvasheight, _canvaswidth;

        #endregion internal Fields

        #endregion Fields

        #region Properties

        #region public Thickness Margin { get; set; }
        private Thickness _chartMargin;
        /// <summary>
        /// Gets or sets margin for entire content in the active chart.
        /// </summary>
        public Thickness Margin
        {
            get { return _chartMargin; }
            set { _chartMargin = value; }
        }
        #endregion public Thickness Margin { get; set; }

        #region public Rectangle Area { get; set; }
        private Rectangle _chartArea;
        /// <summary>
        /// Gets or sets the area to draw chart active area.
        /// </summary>
        public Rectangle Area
        {
            get { return _chartArea; }
            set { _chartArea = value; }
        }
        #endregion public Rectangle Area { get; set; }

        #region int CurrentPaletteIndex { get; set; }
        private int _currentPaletteIndex;
        /// <summary>
        /// Gets or sets the index of the pallet in use.
        /// </summary>
        private int CurrentPaletteIndex
        {
            get { return _currentPaletteIndex; }
            set { _currentPaletteIndex = value; }
        }
        #endregion int CurrentPaletteIndex { get; set; }

        #region public Axis IndependentAxisAppearance { get; set; }
        private Axis _xAxis;
        /// <summary>
        /// Gets or sets the axis address for X-Axis.
        /// </summary>
        public Axis IndependentAxisAppearance
        {
            get { return _xAxis; }
            set { _xAxis = value; }
        }
        #endregion public Axis IndependentAxisAppearance { get; set; }

        #region public Axis DependentAxisAppearance { get; set; }
        private Axis _yAxis;
        /// <summary>
        /// Gets or sets the axis address for Y-axis.
        /// </summary>
        public Axis DependentAxisAppearance
        {
            get { return _yAxis; }
            set { _yAxis = value; }
        }
        #endregion public Axis DependentAxisAppearance { get; set; }

        #region public Title Title { get; set; }
        private Title _chartTitle;
        /// <summary>
        /// Gets or sets the chart title behavior.
        /// </summary>
        public Title Title
        {
            get { return _chartTitle; }
            set { _chartTitle = value; }
        }
        #endregion public Title Title { get; set; }

        #region public Legend Legend { get; set; }
        private Legend _chartLegend;
        /// <summary>
        /// Gets or sets the chart Legend behavior.
        /// </summary>
        public Legend Legend
        {
            get { return _chartLegend; }
            set { _chartLegend = value; }
        }
        #endregion public Legend Legend { get; set; }

        #region internal Palette DefaultPalette
        /// <summary>
        /// Gets the default palette for the chart.
        /// </summary>
        internal Palette DefaultPalette
        {
            get
            {
                if (this._defaultPalette == null)
                {
                    this._defaultPalette = new Palette();

                }
                return this._defaultPalette;
            }
        }
        #endregion internal Palette DefaultPalette

        #region internal Palette VividPalette
        /// <summary>
        /// Gets the vivid palette for the chart.
        /// </summary>
        internal Palette VividPalette
        {
            get
            {
                if (_vividPalette == null)
                {
                    _vividPalette = new Palette();
                    _vividPalette.Resources = new List<PaletteResources>();

                }
                return this._vividPalette;
            }
        }
        #endregion internal Palette VividPalette

        #region internal Palette EarthColorPalette
        /// <summary>
        /// Gets the earth color palette for the chart.
        /// </summary>
        internal Palette EarthColorPalette
        {
            get
            {
                if (this._earthColorPalette == null)
                {
                    this._earthColorPalette = new Palette();

                }
                return this._earthColorPalette;
            }
        }
        #endregion internal Palette EarthColorPalette

        #region internal Palette PastelPalette
        /// <summary>
        /// Gets the pastel palette for the chart.
        /// </summary>
        internal Palette PastelPalette
        {
            get
            {
                if (this._pastelPalette == null)
                {
                    this._pastelPalette = new Palette();

                }
                return this._pastelPalette;
            }
        }
        #endregion internal Palette PastelPalette

        #region public Int32 AvailableWidth { get; set; }
        private Int32 _availableWidth;

        /// <summary>
        /// Gets or sets the width for canvas.
        /// </summary>
        public Int32 AvailableWidth
        {
            get { return _availableWidth; }
            set { _availableWidth = value; }
        }
        #endregion public Int32 AvailableWidth { get; set; }

        #region public Int32 AvailableHeight { get; set; }
        private Int32 _availableHeight;
        /// <summary>
        /// Gets or sets the size of the height for canvas.
        /// </summary>
        public Int32 AvailableHeight
        {
            get { return _availableHeight; }
            set { _availableHeight = value; }
        }
        #endregion public Int32 AvailableHeight { get; set; }

        #region internal Width ClipWidth;
        private int _clipWidth;
        /// <summary>
        /// Gets or sets the width for clip.
        /// </summary>
        internal Int32 ClipWidth
        {
            get { return _clipWidth; }
            set { _clipWidth = value; }
        }
        #endregion internal Width ClipWidth;

        #region public Boolean UsePercentageValue { get; set; }

        private Boolean _usePercentageValue;

        /// <summary>
        /// Gets or sets a boolean value for percentage axis.
        /// </summary>
        public Boolean UsePercentageValue
        {
            get { return _usePercentageValue; }
            set { _usePercentageValue = value; }
        }

        #endregion public Boolean UsePercentageValue { get; set; }

        #region private DateTime LastTouchTime { get; set; }

        private DateTime _lastTouchTime;

        /// <summary>
        /// Gets or sets the last touch time.
        /// </summary>
        private DateTime LastTouchTime
        {
            get { return _lastTouchTime; }
            set { _lastTouchTime = value; }
        }

        #endregion private DateTime LastTouchTime { get; set; }

        #region private Boolean IsAnimating { get; set; }

        private Boolean _isAnimating;
        /// <summary>
        /// Gets or sets a value indicating whether an animation is running.
        /// </summary>
        private Boolean IsAnimating
        {
            get { return _isAnimating; }
            set { _isAnimating = value; }
        }
        #endregion private Boolean IsAnimating { get; set; }

        #region private Boolean IsFadeInAnimation { get; set; }

        private bool _IsFadeInAnimation = false;

        /// <summary>
        /// Gets or sets a value indicating whether the fade in animation is used.
        /// </summary>
        private bool IsFadeInAnimation
        {
            get { return this._IsFadeInAnimation; }

            set { this._IsFadeInAnimation = value; }
        }

        #endregion private Boolean IsFadeInAnimation { get; set; }

        #region internal Int AlphaValueAnimator { get; set; }

        private int _alphaValueAnimator;

        /// <summary>
        /// Gets or sets the stored value for fade in animation.
        /// </summary>
        internal int AlphaValueAnimator
        {
            get { return this._alphaValueAnimator; }
            set { this._alphaValueAnimator = value; }
        }

        #endregion internal Int AlphaValueAnimator { get; set; }

        #region public float ScaledDensity { get; set; }
        private float _scaledDensity;
        /// <summary>
        /// Gets or sets the scaled density of the display.
        /// </summary>
        public float ScaledDensity
        {
            get { return _scaledDensity; }
            set { _scaledDensity = value; }
        }
        #endregion

        #endregion Properties
    }
    #endregion class ChartView ...
}

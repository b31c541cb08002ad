/*
 * Holds the settings of a dial gauge as a change-notifying model. It covers the value range, tick
 * intervals, radius, sweep and start angles, animation and text, and it owns child models for the
 * two axes, the needle arrow, the title and subtitle and a list of coloured regions. Each setter
 * stores the new value and calls the inherited OnPropertyChanged with the property's name, so
 * whatever listens to the ModelBase notifications can redraw. The child models raise their own
 * notifications; nothing here forwards them as Gauge changes. The constructor fills in every
 * default, so a new Gauge is usable without further setup.
 */
using System;
using System.Collections.Generic;
using Intersoft.Crosslight.Drawing;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    public class Gauge : ModelBase
    {
        private double m_Minimum;
        private double m_Maximum;
        private double m_Interval;
        private double m_MinorInterval;
        private double m_Radius;
        private double m_Degree;

        /// <summary>
        /// Created on first read by the Regions getter, so callers can add regions without
        /// assigning a list.
        /// </summary>
        private List<GaugeRegion> m_Regions;

        private Arrow mArrow;

        private GaugeAxis m_MajorAxis;
        private GaugeAxis m_MinorAxis;

        private GaugeTitle m_Title;
        private GaugeTitle m_SubTitle;

        /// <summary>
        /// The initializer repeats the bool default, so the constructor's later assignment of false
        /// raises no notification.
        /// </summary>
        private bool m_IsValueInverted = false;

        private string m_StartText;
        private string m_EndText;
        private double m_StartDegree;

        private double m_AxisLineWidth;

        /// <summary>
        /// Exposed through the GaugeRegionStyle property.
        /// </summary>
        private GaugeRegionStyle m_GaugeRegionMode;

        // 애니메이션 관련 
        private long m_AnimationDuration;
        private EasingFunction m_AnimationEasingFunction;
        public EasingFunction AnimationEasingFunction
        {
            get { return m_AnimationEasingFunction; }
            set
            {
                // The equality guard means assigning the current value raises nothing. The other
                // Gauge setters use the same guard.
                if (m_AnimationEasingFunction != value)
                {
                    m_AnimationEasingFunction = value;
                    OnPropertyChanged("AnimationEasingFunction");
                }
            }
        }

        public long AnimationDuration
        {
            get { return m_AnimationDuration; }
            set
            {
                if (m_AnimationDuration != value)
                {
                    m_AnimationDuration = value;
                    OnPropertyChanged("AnimationDuration");
                }
            }
        }

        public GaugeRegionStyle GaugeRegionStyle
        {
            get { return m_GaugeRegionMode; }
            set
            {
                if (m_GaugeRegionMode != value)
                {
                    m_GaugeRegionMode = value;
                    // The notification is raised under the name GaugeRegionMode, not the
                    // property's name, so a listener must match that string to see this change.
                    OnPropertyChanged("GaugeRegionMode");
                }
            }
        }


        public double AxisLineWidth
        {
            get { return m_AxisLineWidth; }
            set
            {
                if (m_AxisLineWidth != value)
                {
                    m_AxisLineWidth = value;
                    OnPropertyChanged("AxisLineWidth");
                }
            }
        }

        public double Minimum
        {
            get { return m_Minimum; }
            set
            {
                if (m_Minimum != value)
                {
                    m_Minimum = value;
                    OnPropertyChanged("Minimum");
                }
            }
        }

        public double Maximum
        {
            get { return m_Maximum; }
            set
            {
                if (m_Maximum != value)
                {
                    m_Maximum = value;
                    OnPropertyChanged("Maximum");
                }
            }
        }

        public double Interval
        {
            get { return m_Interval; }
            set
            {
                if (m_Interval != value)
                {
                    m_Interval = value;
                    OnPropertyChanged("Interval");
                }
            }
        }

        public double MinorInterval
        {
            get { return m_MinorInterval; }
            set
            {
                if (m_MinorInterval != value)
                {
                    m_MinorInterval = value;
                    OnPropertyChanged("MinorInterval");
                }
            }
        }

        public double Radius
        {
            get { return m_Radius; }
            set
            {
                if (m_Radius != value)
                {
                    m_Radius = value;
                    OnPropertyChanged("Radius");
                }
            }
        }

        public double Degree
        {
            get { return m_Degree; }
            set
            {
                if (m_Degree != value)
                {
                    m_Degree = value;
                    OnPropertyChanged("Degree");
                }
            }
        }

        public List<GaugeRegion> Regions
        {
            // If the field is null, including after Regions is set to null, the getter builds an
            // empty list and stores it without raising a notification.
            get { return m_Regions ?? (m_Regions = new List<GaugeRegion>()); }
            set
            {
                // This compares list references only, so adding to or removing from the existing
                // list raises no Regions notification.
                if (m_Regions != value)
                {
                    m_Regions = value;
                    OnPropertyChanged("Regions");
                }
            }
        }

        public Arrow Arrow
        {
            get { return mArrow; }
            set
            {
                if (mArrow != value)
                {
                    mArrow = value;
                    OnPropertyChanged("Arrow");
                }
            }
        }

        public GaugeAxis MajorAxis
        {
            get { return m_MajorAxis; }
            set
            {
                if (m_MajorAxis != value)
                {
                    m_MajorAxis = value;
                    OnPropertyChanged("MajorAxis");
                }
            }
        }

        public GaugeAxis MinorAxis
        {
            get { return m_MinorAxis; }
            set
            {
                if (m_MinorAxis != value)
                {
                    m_MinorAxis = value;
                    OnPropertyChanged("MinorAxis");
                }
            }
        }

        public GaugeTitle Title
        {
            get { return m_Title; }
            set
            {
                if (m_Title != value)
                {
                    m_Title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        public GaugeTitle SubTitle
        {
            get { return m_SubTitle; }
            set
            {
                if (m_SubTitle != value)
                {
                    m_SubTitle = value;
                    OnPropertyChanged("SubTitle");
                }
            }
        }

        public bool IsValueInverted
        {
            get { return m_IsValueInverted; }
            set
            {
                if (m_IsValueInverted != value)
                {
                    m_IsValueInverted = value;
                    OnPropertyChanged("IsValueInverted");
                }
            }
        }

        /// <summary>
        /// Raises a notification named Refresh, which matches no property, so listeners can tell a
        /// full refresh request apart from a single property change.
        /// </summary>
        public void Refresh()
        {
            OnPropertyChanged("Refresh");
        }

        /// <summary>
        /// Like Refresh, this raises a notification under a name that is not a property, here
        /// RefreshValue.
        /// </summary>
        public void RefreshValue()
        {
            OnPropertyChanged("RefreshValue");
        }

        public string StartText
        {
            get { return this.m_StartText; }
            set
            {
                if (this.m_StartText != value)
                {
                    this.m_StartText = value;
                    OnPropertyChanged("StartText");
                }
            }
        }

        public string EndText
        {
            get { return this.m_EndText; }
            set
            {
                if (this.m_EndText != value)
                {
                    this.m_EndText = value;
                    OnPropertyChanged("EndText");
                }
            }
        }

        public double StartDegree
        {
            get { return this.m_StartDegree; }
            set
            {
                // Because NaN never equals itself, once this holds NaN (the constructor default),
                // assigning NaN again still passes the check and raises a notification each time.
                if (this.m_StartDegree != value)
                {
                    this.m_StartDegree = value;
                    OnPropertyChanged("StartDegree");
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Gauge"/> class.
        /// </summary>
        public Gauge()
        {
            // default value 
            Maximum = 100f;
            // The field already starts at 0, so this assignment raises no notification. It is kept
            // so that every default is set in one place.
            Minimum = 0f;
            // With the defaults Minimum 0 and Maximum 100, an Interval of 10 spans the range in 10
            // steps and a MinorInterval of 5 spans it in 20.
            Interval = 10f;
            MinorInterval = 5f;
            // The float and integer literals in this constructor widen implicitly to the double
            // properties.
            Degree = 300;

            GaugeRegionStyle = GaugeRegionStyle.Fill;
            AnimationEasingFunction = EasingFunction.EaseOut;
            AnimationDuration = 500L;

            Radius = 80f;

            // The major axis gets a length of 10, visible text and ticks, zero margin and a 4-unit
            // text margin on each side.
            MajorAxis = new GaugeAxis(10, Colors.Black, new Font("HelveticaNeue;Roboto"),
                margin: new Thickness(0, 0, 0, 0), textMargin: new Thickness(4, 4, 4, 4), isTextVisible: true, isTickVisible: true, textPosition: GaugeAxisTextPosition.Inner);

            // The minor axis has a shorter length (4 against 10) and keeps its ticks, but its text
            // is hidden.
            MinorAxis = new GaugeAxis(4, Colors.Black, new Font("HelveticaNeue,10;Roboto,10"),
                margin: new Thickness(0, 0, 0, 0), textMargin: new Thickness(4, 4, 4, 4), isTextVisible: false, isTickVisible: true, textPosition: GaugeAxisTextPosition.Inner);

            // The path string follows the SVG path syntax: it moves to (-0.05,0) and draws lines
            // through four more points, ending at (0,-0.8). That last point lies 16 times farther
            // from the origin than the base points.
            Arrow = new Arrow(50f, Colors.Black, "M -0.05,0.0" +
                                                    " L -0.025,0.05" +
                                                    " L 0.025,0.05" +
                                                    " L 0.05,0.0" +
                                                    " L 0,-0.8", true);

            // The string fields start as null, so assigning "" raises a notification and makes
            // StartText and EndText return empty strings rather than null.
            StartText = "";
            Title = new GaugeTitle(new Font("HelveticaNeue,16,#ffffff;Roboto,20,#ffffff"), "");
            SubTitle = new GaugeTitle(new Font("HelveticaNeue,10,#ffffff;Roboto,14,#ffffff"), "");
            EndText = "";
            // NaN is left as the start-angle value. Readers of StartDegree must check it with
            // double.IsNaN, because an equality test against NaN is always false.
            StartDegree = Double.NaN;
            // No notification is raised here, because the field already holds false.
            IsValueInverted = false;

            AxisLineWidth = 1;
        }
    }
}

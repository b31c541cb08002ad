/*
 * Describes one coloured band of a gauge, given as a value range from Minimum to Maximum with a
 * length, a margin and a fill mode. Gauge keeps these in its Regions list. Every value is set
 * through the constructor's setters, which raise the inherited change notification. Nothing here
 * checks that Minimum is at most Maximum or that the range lies within the gauge's own range.
 */
using Intersoft.Crosslight.Drawing;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    public class GaugeRegion : ModelBase
    {
        private Thickness m_Margin;
        private double m_Minimum;
        private double m_Maximum;
        private Color m_Color;
        private double m_Length;
        private GaugeRegionFillMode m_GaugeRegionFillMode;

        /// <summary>
        /// Margin has no equality check, so every assignment raises a notification.
        /// </summary>
        public Thickness Margin
        {
            get { return m_Margin; }
            set
            {
                m_Margin = value;
                OnPropertyChanged("Margin");
            }
        }

        /// <summary>
        /// The notification name is GaugeRegionFillMode, not the property name RegionFillMode, so a
        /// listener must match that string.
        /// </summary>
        public GaugeRegionFillMode RegionFillMode
        {
            get { return m_GaugeRegionFillMode; }
            set
            {
                if (m_GaugeRegionFillMode != value)
                {
                    m_GaugeRegionFillMode = value;
                    OnPropertyChanged("GaugeRegionFillMode");
                }
            }
        }

        public double Length
        {
            get { return m_Length; }
            set
            {
                if (m_Length != value)
                {
                    m_Length = value;
                    OnPropertyChanged("Length");
                }
            }
        }

        /// <summary>
        /// Minimum and Maximum are independent: setting one never adjusts or checks the other.
        /// </summary>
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

        public Color Color
        {
            get { return m_Color; }
            set
            {
                if (m_Color != value)
                {
                    m_Color = value;
                    OnPropertyChanged("Color");
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GaugeRegion"/> class.
        /// </summary>
        /// <param name="minimum">The minimum.</param>
        /// <param name="maximum">The maximum.</param>
        /// <param name="color">The color.</param>
        /// <param name="length">The length.</param>
        public GaugeRegion(float minimum, float maximum, Color color, double length, Thickness margin, GaugeRegionFillMode regionFillMode)
        {
            // The float parameters widen to the double Minimum and Maximum properties.
            Minimum = minimum;
            Maximum = maximum;
            Color = color;
            Length = length;
            Margin = margin;
            RegionFillMode = regionFillMode;
        }
    }
}

/*
 * Describes one set of gauge ticks and labels: tick length, colour, label font, margins, where the
 * text sits and whether ticks and text are shown. Gauge builds two of these, one for major and one
 * for minor ticks, through the eight-argument constructor, which assigns every property through
 * its setter. The setters raise the inherited change notification in two ways: Font, Length and
 * Color notify only when the value differs, while the rest notify on every assignment.
 */
using Intersoft.Crosslight.Drawing;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    public class GaugeAxis : ModelBase
    {
        private Thickness m_Margin;
        private Thickness m_TextMargin;
        private double m_Length;
        private Color m_Color;
        private Font m_Font;
        private GaugeAxisTextPosition m_TextPosition;
        private bool m_IsTextVisible;
        private bool m_IsTickVisible;

        /// <summary>
        /// This setter and the next four have no equality check, so assigning the same value again,
        /// including in the constructor, still raises a notification.
        /// </summary>
        public bool IsTextVisible
        {
            get { return m_IsTextVisible; }
            set
            {
                m_IsTextVisible = value;
                OnPropertyChanged("IsTextVisible");
            }
        }

        public bool IsTickVisible
        {
            get { return m_IsTickVisible; }
            set
            {
                m_IsTickVisible = value;
                OnPropertyChanged("IsTickVisible");
            }
        }

        public GaugeAxisTextPosition TextPosition
        {
            get { return m_TextPosition; }
            set
            {
                m_TextPosition = value;
                OnPropertyChanged("TextPosition");
            }
        }

        public Thickness Margin
        {
            get { return m_Margin; }
            set
            {
                m_Margin = value;
                OnPropertyChanged("Margin");
            }
        }

        public Thickness TextMargin
        {
            get { return m_TextMargin; }
            set
            {
                m_TextMargin = value;
                OnPropertyChanged("TextMargin");
            }
        }

        /// <summary>
        /// Font, Length and Color compare before storing, so only a real change notifies. For Font
        /// the comparison uses the operator or reference equality of that type.
        /// </summary>
        public Font Font
        {
            get { return m_Font; }
            set
            {
                if (m_Font != value)
                {
                    m_Font = value;
                    OnPropertyChanged("Font");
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
        /// The float length widens to the double Length property. Color is assigned last, but the
        /// order does not matter because no setter reads another property.
        /// </summary>
        public GaugeAxis(float length, Color color, Font font, Thickness margin, Thickness textMargin, bool isTextVisible, bool isTickVisible, GaugeAxisTextPosition textPosition)
        {
            Length = length;
            this.Font = font;
            Margin = margin;
            TextMargin = textMargin;
            IsTextVisible = isTextVisible;
            IsTickVisible = isTickVisible;
            TextPosition = textPosition;
            Color = color;
        }
    }
}

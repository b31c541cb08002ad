/*
 * Holds a text label for a gauge, such as its title or subtitle, with a font, position, margin and
 * number format. The constructor takes the font and text and sets defaults for the rest: zero
 * margin, Bottom position and the "N0" format. All setters except Margin's raise the inherited
 * change notification, and only when the value differs.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
    public class GaugeTitle : ModelBase
    {
        private Font m_Font;
        private string m_Text;
        private GaugeTitleTextPosition m_GaugeTitleTextPosition;
        private Thickness m_Margin;
        private string m_NumberFormat;

        /// <summary>
        /// Margin's setter stores the value without calling OnPropertyChanged, so a margin change
        /// reaches no listener.
        /// </summary>
        public Thickness Margin
        {
            get { return m_Margin; }
            set
            {
                m_Margin = value;

            }
        }

        public GaugeTitleTextPosition GaugeTitleTextPosition
        {
            get { return m_GaugeTitleTextPosition; }
            set
            {
                if (m_GaugeTitleTextPosition != value)
                {
                    m_GaugeTitleTextPosition = value;
                    OnPropertyChanged("GaugeTitleTextPosition");
                }
            }
        }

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

        public string Text
        {
            get { return m_Text; }
            set
            {
                if (m_Text != value)
                {
                    m_Text = value;
                    OnPropertyChanged("Text");
                }
            }
        }

        public string NumberFormat
        {
            get { return m_NumberFormat; }
            set
            {
                if (m_NumberFormat != value)
                {
                    m_NumberFormat = value;
                    OnPropertyChanged("NumberFormat");
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GaugeTitle"/> class.
        /// </summary>
        public GaugeTitle(Font font, string text)
        {
            Font = font;
            Margin = new Thickness(0,0,0,0);
            // Bottom is a default chosen here, not the enum's first member. Center comes first, so
            // it would be the value left without this assignment.
            GaugeTitleTextPosition = GaugeTitleTextPosition.Bottom;
            Text = text;
            // "N0" is a standard .NET numeric format string. Passed to ToString, it gives group
            // separators and no decimals, so 1234.6 becomes "1,235" in an en-US culture.
            NumberFormat = "N0";
        }
    }
}

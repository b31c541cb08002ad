using System.Runtime.CompilerServices;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// A base model for colors.
    /// </summary>
    public abstract class ColorBase : ModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorBase"/> class.
        /// </summary>
        protected ColorBase()
        {
        }
    }

    /// <summary>
    /// Represents a gradient color defined by a start color and an end color.
    /// </summary>
    public class GradientColor : ColorBase
    {
        private Drawing.Color _StartColor;

        /// <summary>
        /// Gets or sets the start color.
        /// </summary>
        /// <value>The start color.</value>
        public Drawing.Color StartColor
        {
            get { return _StartColor; }
            set
            {
                // Only a changed value raises a notification; assigning the same color again does
                // nothing.
                if (_StartColor != value)
                {
                    _StartColor = value;
                    OnPropertyChanged("StartColor");
                }
            }
        }

        private Drawing.Color _EndColor;

        /// <summary>
        /// Gets or sets the end color.
        /// </summary>
        /// <value>The end color.</value>
        public Drawing.Color EndColor
        {
            get { return _EndColor; }
            set
            {
                if (_EndColor != value)
                {
                    _EndColor = value;
                    OnPropertyChanged("EndColor");
                }
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GradientColor" /> class.
        /// </summary>
        public GradientColor()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GradientColor" /> class.
        /// </summary>
        /// <param name="startColor">Color of the start.</param>
        /// <param name="endColor">Color of the end.</param>
        public GradientColor(Drawing.Color startColor, Drawing.Color endColor)
        {
            // Going through the setters raises notifications during construction, though no one
            // can be listening yet.
            StartColor = startColor;
            EndColor = endColor;
        }
    }

}

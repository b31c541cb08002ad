using System;
using System.Runtime.CompilerServices;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    /// <summary>
    /// Provides a template for creating a legend.
    /// </summary>
    public class Legend : ModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Legend"/> class.
        /// </summary>
        public Legend()
        {
            Visibility = Visibility.Visible;
            // Same rule as Font(string): HelveticaNeue is used on iOS and Roboto on Android.
            Font = new Font("HelveticaNeue;Roboto");
            Header = "";
            // This empty value is overwritten further down, so the format template below is the
            // one that takes effect.
            StringFormat = "";
            Position = Positions.Bottom;
            // NaN marks that no fixed spacer width is set; since NaN != NaN, setting NaN again
            // always raises a notification.
            SpacerWidth = Double.NaN;
            // The min and max widths default to 6 and 50.
            SpacerMinWidth = 6;
            SpacerMaxWidth = 50;
            SpacerHeight = 4;
            Margin = new Thickness(4, 4, 4, 4);
            StringFormat = "{DependentValue} ({IndependentValue})";
        }
        
        #region Spacer width
        private double _SpacerWidth;

        /// <summary>
        /// Gets or sets the width of the spacer.
        /// </summary>
        /// <value>The width of the spacer.</value>
        public double SpacerWidth
        {
            get
            {
                return _SpacerWidth;
            }
            set
            {
                if (_SpacerWidth != value)
                {
                    _SpacerWidth = value;
                    OnPropertyChanged("SpacerWidth");
                }
            }
        }
        #endregion	//Spacer width

        #region Spacer height
        private double _SpacerHeight;
        /// <summary>
        /// Gets or sets the height of the spacer.
        /// </summary>
        /// <value>The height of the spacer.</value>
        public double SpacerHeight
        {
            get
            {
                return _SpacerHeight;
            }
            set
            {
                if (_SpacerHeight != value)
                {
                    _SpacerHeight = value;
                    // The notification name differs from the property name, so bindings on
                    // "SpacerHeight" are not notified.
                    OnPropertyChanged("VerticalSpace");
                }
            }
        }
        #endregion	//Spacer height

        #region Spacer min width
        private double _SpacerMinWidth;
        /// <summary>
        /// Gets or sets the minimum width of the spacer.
        /// </summary>
        /// <value>The minimum width of the spacer.</value>
        public double SpacerMinWidth
        {
            get
            {
                return _SpacerMinWidth;
            }
            set
            {
                if (_SpacerMinWidth != value)
                {
                    _SpacerMinWidth = value;
                    // Notified as "MinHorizontalSpace", not as the property name.
                    OnPropertyChanged("MinHorizontalSpace");
                }
            }
        }
        #endregion	//Spacer min width

        #region Spacer max width
        private double _SpacerMaxWidth;

        /// <summary>
        /// Gets or sets the maximum width of the spacer.
        /// </summary>
        /// <value>The maximum width of the spacer.</value>
        public double SpacerMaxWidth
        {
            get
            {
                return _SpacerMaxWidth;
            }
            set
            {
                if (_SpacerMaxWidth != value)
                {
                    _SpacerMaxWidth = value;
                    // Notified as "MaxHorizontalSpace", not as the property name.
                    OnPropertyChanged("MaxHorizontalSpace");
                }
            }
        }
        #endregion	//Spacer max width

        #region ActualMargin
        private Thickness _ActualMargin;

        /// <summary>
        /// Gets or sets the actual margin.
        /// </summary>
        /// <value>The actual margin.</value>
        public Thickness ActualMargin
        {
            get { return _ActualMargin; }
            set
            {
                // There is no equality check, so every assignment raises a notification, even if
                // the value is unchanged.
                _ActualMargin = value;
                OnPropertyChanged("ActualMargin");
            }
        }
        #endregion

        #region Margin
        private Thickness _Margin;

        /// <summary>
        /// Gets or sets the margin.
        /// </summary>
        /// <value>The margin.</value>
        public Thickness Margin
        {
            get { return _Margin; }
            set
            {
                _Margin = value;
                OnPropertyChanged("Margin");
            }
        }
        #endregion

        #region Font property

        private Font _Font;

        /// <summary>
        /// Gets or sets the font of the legend.
        /// </summary>
        public Font Font
        {
            get
            {
                // A new default font is created on first read, so the getter never returns null,
                // even after null has been assigned.
                if (_Font == null)
                {
                    _Font = new Font();
                }

                return _Font;
            }
            set
            {

                // Comparison is by reference, because Font does not override equality here; an
                // equal but separate instance still notifies.
                if (_Font != value)
                {
                    _Font = value;
                    OnPropertyChanged("Font");
                }
            }
        }

        #endregion // Font property

        #region Header property

        private string _Header;

        /// <summary>
        /// Gets or sets the header of the legend.
        /// </summary> 
        public string Header
        {
            get
            {
                return _Header;
            }
            set
            {
                if (_Header != value)
                {
                    _Header = value;
                    OnPropertyChanged("Header");
                }
            }
        }

        #endregion // Header property

        #region StringFormat property

        private string _StringFormat;

        /// <summary>
        /// Gets or sets the format of the legend item text.
        /// </summary> 
        public string StringFormat
        {
            get { return _StringFormat; }
            set
            {
                if (_StringFormat != value)
                {
                    _StringFormat = value;
                    OnPropertyChanged("StringFormat");
                }
            }
        }

        #endregion // StringFormat property

        #region Position property
        private Positions _Position;
        /// <summary>
        /// Gets or sets the position of the legend.
        /// </summary>
        public Positions Position
        {
            get { return _Position; }
            set
            {
                if (_Position != value)
                {
                    _Position = value;
                    OnPropertyChanged("Position");
                }
            }
        }

        #endregion // Position property

        #region Visibility property
        private Visibility _Visibility;
        /// <summary>
        /// Gets or sets the visibility of the legend.
        /// </summary>
        public Visibility Visibility
        {
            get { return _Visibility; }
            set
            {
                if (_Visibility != value)
                {
                    _Visibility = value;
                    // Notified as "IsVisible", not as "Visibility".
                    OnPropertyChanged("IsVisible");
                }
            }
        }
        #endregion // Visibility property
    }
}

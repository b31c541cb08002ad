/*
 * Describes a floating action button's configuration and turns optional settings into concrete
 * layout values. Nullable properties such as Gravity, AnchorGravity, Direction, Width, Height and
 * the per-side margins act as overrides. Each Resolved property returns the override when it is
 * set, and otherwise derives a value from Position, ButtonSize or the shared Margin. Popup,
 * Toolbar and View have internal setters, so only code in this assembly can assign them.
 */
using Intersoft.Crosslight.Android.v7.Controls;

namespace Intersoft.Crosslight.Android.v7.ComponentModels
{
    public class FloatingActionButton
    {
        /// <summary>
        /// Defaults are bottom-right placement, a shared margin of 16, normal size, upward
        /// direction and no menu. Both settings objects are created here, so they are non-null
        /// after construction.
        /// </summary>
        public FloatingActionButton(string name = "")
        {
            this.Name = name;
            this.Position = FloatingActionButtonPosition.BottomRight;
            this.Margin = 16;
            this.ButtonSize = FloatingActionButtonSize.Normal;
            this.Direction = FloatingActionButtonDirection.Up;
            this.MenuType = FloatingActionButtonMenuType.None;
            this.ToolbarSettings = new ToolbarSettings();
            this.PopupSettings = new PopupSettings();
        }

        public int CheckedIconId { get; set; }

        public int UnCheckedIconId { get; set; }

        public bool IsToggle { get; set; }

        public Crosslight.CommandItemType? CommandItemType { get; set; }

        public int? AnchorGravity { get; set; }

        public int? AnchorId { get; set; }

        public FloatingActionButtonSize ButtonSize { get; set; }

        public FloatingActionButtonDirection? Direction { get; set; }

        public int? Gravity { get; set; }

        public int? Height { get; set; }

        public bool HideOnScrollUp { get; set; }

        public int IconId { get; set; }

        /// <summary>
        /// Shared fallback used by every Resolved margin property when the matching per-side value
        /// is null.
        /// </summary>
        public int? Margin { get; set; }

        public int? MarginBottom { get; set; }

        public int? MarginLeft { get; set; }

        public int? MarginRight { get; set; }

        public int? MarginTop { get; set; }

        public FloatingActionButtonMenuType MenuType { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Not set by the constructor, so it stays null until code in this assembly assigns it.
        /// </summary>
        public NavigationView Popup { get; internal set; }

        public PopupSettings PopupSettings { get; set; }

        public FloatingActionButtonPosition Position { get; set; }

        /// <summary>
        /// Returns AnchorGravity when it is set. Otherwise it maps Position to Android gravity
        /// flags using Start/End, which follow layout direction. For example, BottomLeft gives
        /// Start|Bottom. Any Position value not listed in the switch returns 0.
        /// </summary>
        public int ResolvedAnchorGravity
        {
            get
            {
                if (this.AnchorGravity.HasValue)
                    return this.AnchorGravity.Value;

                switch (this.Position)
                {
                    case FloatingActionButtonPosition.BottomCenter:
                        return (int)(global::Android.Views.GravityFlags.End | global::Android.Views.GravityFlags.Bottom);
                    case FloatingActionButtonPosition.BottomLeft:
                        return (int)(global::Android.Views.GravityFlags.Start | global::Android.Views.GravityFlags.Bottom);
                    case FloatingActionButtonPosition.BottomRight:
                        return (int)(global::Android.Views.GravityFlags.End | global::Android.Views.GravityFlags.Bottom);
                    case FloatingActionButtonPosition.TopCenter:
                        return (int)(global::Android.Views.GravityFlags.End | global::Android.Views.GravityFlags.Top);
                    case FloatingActionButtonPosition.TopLeft:
                        return (int)(global::Android.Views.GravityFlags.Start | global::Android.Views.GravityFlags.Top);
                    case FloatingActionButtonPosition.TopRight:
                        return (int)(global::Android.Views.GravityFlags.End | global::Android.Views.GravityFlags.Top);
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// An explicit Direction wins. Otherwise center positions expand sideways (Left|Right
        /// combined as flags), bottom positions expand Up, top positions expand Down, and anything
        /// else falls back to Up. The constructor sets Direction to Up, so the switch runs only
        /// after Direction has been set to null.
        /// </summary>
        public FloatingActionButtonDirection ResolvedDirection
        {
            get
            {
                if (this.Direction.HasValue)
                    return this.Direction.Value;

                switch (this.Position)
                {
                    case FloatingActionButtonPosition.TopCenter:
                    case FloatingActionButtonPosition.BottomCenter:
                        return FloatingActionButtonDirection.Left | FloatingActionButtonDirection.Right;
                    case FloatingActionButtonPosition.BottomLeft:
                    case FloatingActionButtonPosition.BottomRight:
                        return FloatingActionButtonDirection.Up;
                    case FloatingActionButtonPosition.TopLeft:
                    case FloatingActionButtonPosition.TopRight:
                        return FloatingActionButtonDirection.Down;
                    default:
                        return FloatingActionButtonDirection.Up;
                }
            }
        }

        /// <summary>
        /// Unlike ResolvedAnchorGravity, this uses absolute Left/Right and CenterHorizontal for
        /// center positions. For example, TopCenter gives CenterHorizontal|Top. Unlisted positions
        /// return 0.
        /// </summary>
        public int ResolvedGravity
        {
            get
            {
                if (this.Gravity.HasValue)
                    return this.Gravity.Value;

                switch (this.Position)
                {
                    case FloatingActionButtonPosition.BottomCenter:
                        return (int)(global::Android.Views.GravityFlags.CenterHorizontal | global::Android.Views.GravityFlags.Bottom);
                    case FloatingActionButtonPosition.BottomLeft:
                        return (int)(global::Android.Views.GravityFlags.Left | global::Android.Views.GravityFlags.Bottom);
                    case FloatingActionButtonPosition.BottomRight:
                        return (int)(global::Android.Views.GravityFlags.Right | global::Android.Views.GravityFlags.Bottom);
                    case FloatingActionButtonPosition.TopCenter:
                        return (int)(global::Android.Views.GravityFlags.CenterHorizontal | global::Android.Views.GravityFlags.Top);
                    case FloatingActionButtonPosition.TopLeft:
                        return (int)(global::Android.Views.GravityFlags.Left | global::Android.Views.GravityFlags.Top);
                    case FloatingActionButtonPosition.TopRight:
                        return (int)(global::Android.Views.GravityFlags.Right | global::Android.Views.GravityFlags.Top);
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Takes Height if set, else 40 for Mini and 56 for any other size. The number is returned
        /// as-is, with no unit conversion here.
        /// </summary>
        public int ResolvedHeight
        {
            get
            {
                if (this.Height.HasValue)
                    return this.Height.Value;

                if (this.ButtonSize == FloatingActionButtonSize.Mini)
                    return 40;

                return 56;
            }
        }

        /// <summary>
        /// The per-side value beats the shared Margin, which beats 0. With the constructor's Margin
        /// of 16 and MarginBottom unset, this gives 16. Setting MarginBottom to 0 gives 0, not 16.
        /// The other three sides use the same order.
        /// </summary>
        public int ResolvedMarginBottom
        {
            get
            {
                if (MarginBottom.HasValue)
                    return MarginBottom.Value;
                else if (Margin.HasValue)
                    return Margin.Value;
                else
                    return 0;
            }
        }

        public int ResolvedMarginLeft
        {
            get
            {
                if (MarginLeft.HasValue)
                    return MarginLeft.Value;
                else if (Margin.HasValue)
                    return Margin.Value;
                else
                    return 0;
            }
        }

        public int ResolvedMarginRight
        {
            get
            {
                if (MarginRight.HasValue)
                    return MarginRight.Value;
                else if (Margin.HasValue)
                    return Margin.Value;
                else
                    return 0;
            }
        }

        public int ResolvedMarginTop
        {
            get
            {
                if (MarginTop.HasValue)
                    return MarginTop.Value;
                else if (Margin.HasValue)
                    return Margin.Value;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Same rule as ResolvedHeight: Width if set, else 40 for Mini and 56 otherwise.
        /// </summary>
        public int ResolvedWidth
        {
            get
            {
                if (this.Width.HasValue)
                    return this.Width.Value;

                if (this.ButtonSize == FloatingActionButtonSize.Mini)
                    return 40;

                return 56;
            }
        }

        /// <summary>
        /// Null until assigned by code in this assembly, like View below.
        /// </summary>
        public Toolbar Toolbar { get; internal set; }

        public ToolbarSettings ToolbarSettings { get; set; }

        public Controls.FloatingActionButton View { get; internal set; }

        public int? Width { get; set; }
    }
}

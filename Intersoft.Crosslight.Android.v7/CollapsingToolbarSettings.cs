/*
 * Holds the options for a collapsing toolbar as mutable properties. The constructor seeds collapse
 * mode, expanded height and scroll flags from the public static defaults, so changing those
 * statics before construction changes later instances. Every other option starts at its type
 * default: null colors and interpolator, zero ids, parallax off.
 */
using Android.Graphics;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Views.Animations;

namespace Intersoft.Crosslight.Android.v7
{
    public class CollapsingToolbarSettings
    {
        public static readonly int DefaultCollapseMode = 1;
        public static readonly float DefaultExpandedHeight = 200f;
        public static readonly int DefaultScrollFlags = 13;

        public CollapsingToolbarSettings()
        {
            this.CollapseMode = DefaultCollapseMode;
            this.ExpandedHeight = DefaultExpandedHeight;
            this.ScrollFlags = DefaultScrollFlags;
        }

        public int CollapseMode { get; set; }

        /// <summary>
        /// Nullable, so an unset color stays distinct from any real color value.
        /// </summary>
        public Color? CollapsedTitleColor { get; set; }

        public bool EnableParallaxImage { get; set; }

        public float ExpandedHeight { get; set; }

        public Color? ExpandedTitleColor { get; set; }

        /// <summary>
        /// Zero means unset here, since the constructor never assigns these ids.
        /// </summary>
        public int HeaderId { get; set; }

        public int HeaderLayoutId { get; set; }

        public int ParallaxImageId { get; set; }

        public int ScrollFlags { get; set; }

        public IInterpolator ScrollInterpolator { get; set; }
    }
}

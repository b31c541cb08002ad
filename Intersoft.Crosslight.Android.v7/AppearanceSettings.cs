/*
 * Keeps a fragment's content-view background and padding and pushes each change to that view as
 * soon as it is set. Both setters return early on an unchanged value, store the new value, and
 * touch the view only when the fragment and its content view exist; otherwise the value is just
 * stored. Dispose drops the fragment reference, so setters used afterwards only store values.
 */
using System;
using Android.Animation;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Text;
using Android.Views.Animations;
using Android.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Util;
using Intersoft.Crosslight.Android.Infrastructure;
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using Color = Android.Graphics.Color;
using Android.Views.InputMethods;

namespace Intersoft.Crosslight.Android.v7
{
    public class AppearanceSettings : IDisposable
    {
        private Drawable _background;
        private Thickness _padding;

        private FragmentBase _fragment;

        #region Properties

        public Drawable Background
        {
            get { return _background; }
            set
            {
                // For a Drawable this is a reference comparison, so assigning the same instance
                // again does nothing.
                if (_background == value)
                    return;

                _background = value;

                // A null value is stored but never applied, so the view keeps whatever background
                // it already had.
                if (Fragment != null && Fragment.ContentView != null && value != null)
                    Fragment.ContentView.SetBackground(value);
            }
        }

        /// <summary>
        /// Gets the fragment.
        /// </summary>
        /// <value>The fragment.</value>
        public FragmentBase Fragment
        {
            get { return _fragment; }
            private set { _fragment = value; }
        }

        public Thickness Padding
        {
            get { return _padding; }
            set
            {
                if (_padding == value)
                    return;

                _padding = value;

                if (this.Fragment != null)
                {
                    if (this.Fragment.ContentView != null)
                    {
                        // Padding is applied as layout margins, so it only takes effect when the
                        // content view's layout parameters are margin parameters; otherwise the
                        // value is stored and nothing changes on screen.
                        var layoutParams = this.Fragment.ContentView.LayoutParameters as ViewGroup.MarginLayoutParams;
                        if (layoutParams != null)
                        {
                            int left = Fragment.Activity.ConvertDpToPixel(Padding.Left);
                            // The top margin also reserves the action bar height so content starts
                            // below the bar; e.g. a top of 8 dp becomes ConvertDpToPixel(8) plus
                            // the bar size in pixels.
                            int top = Fragment.Activity.ConvertDpToPixel(Padding.Top) + (int) Fragment.Activity.GetActionBarSize();
                            // When the toolbar scroll flags are above 1, the bar height is left
                            // out and the top margin is just the converted Padding.Top.
                            if (Fragment.ToolbarSettings.GetActualScrollFlags() > 1)
                                top = Fragment.Activity.ConvertDpToPixel(Padding.Top);
                            int right = Fragment.Activity.ConvertDpToPixel(Padding.Right);
                            int bottom = Fragment.Activity.ConvertDpToPixel(Padding.Bottom);

                            layoutParams.SetMargins(left, top, right, bottom);
                        }
                    }
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AppearanceSettings" /> class.
        /// </summary>
        /// <param name="fragment">The fragment.</param>
        public AppearanceSettings(FragmentBase fragment)
        {
            this.Fragment = fragment;
        }

        #endregion

        #region IDisposable overrides

        public void Dispose()
        {
            // Only the reference is cleared; the stored background and padding values remain.
            this.Fragment = null;
        }

        #endregion
    }
}

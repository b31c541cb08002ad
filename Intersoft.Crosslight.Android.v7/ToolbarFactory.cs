/*
 * Creates a toolbar with the given id that spans its parent's width and anchors to the top-start
 * corner. Its height and background come from the settings, with the height converted from dp to
 * pixels for this context.
 */
using Intersoft.Crosslight.Android;
using Android.Support.Design.Widget;
using Intersoft.Crosslight.Android.v7.Controls;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Content;

namespace Intersoft.Crosslight.Android.v7
{
    internal class ToolbarFactory
    {
        internal Toolbar Create(Context context, int toolbarId, ToolbarSettings toolbarSettings)
        {
            var toolbar = new Toolbar(context)
            {
                Id = toolbarId,
            };

            toolbar.LayoutParameters = new Controls.AppBarLayout.LayoutParams(
                ViewGroup.LayoutParams.MatchParent,
                context.ConvertDpToPixel(toolbarSettings.Size.Value))
            {
                Gravity = GravityFlags.Start | GravityFlags.Top
            };

            // The background is a solid ColorDrawable built from the settings color, which
            // likewise must be set here.
            toolbar.SetBackground(new ColorDrawable(toolbarSettings.BackgroundColor.Value));

            return toolbar;
        }
    }
}

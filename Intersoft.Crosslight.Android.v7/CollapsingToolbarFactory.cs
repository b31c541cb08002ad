/*
 * Builds a collapsing toolbar layout sized to fill its app bar, then creates a full-size frame
 * layout and wires it in twice: as the toolbar's HeaderLayout property and as a real child view.
 * Each call produces a fresh header owned by the returned toolbar, which carries the
 * caller-supplied id.
 */
using Android.Content;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;

namespace Intersoft.Crosslight.Android.v7
{
    internal class CollapsingToolbarFactory
    {
        internal Controls.CollapsingToolbarLayout Create(Context context, int collapsingToolbarId)
        {
            var collapsingToolbar = new Controls.CollapsingToolbarLayout(context)
            {
                Id = collapsingToolbarId,
                LayoutParameters = new AppBarLayout.LayoutParams(
                    ViewGroup.LayoutParams.MatchParent,
                    ViewGroup.LayoutParams.MatchParent)
            };

            var headerLayout = new FrameLayout(context)
            {
                LayoutParameters = new CollapsingToolbarLayout.LayoutParams(
                    ViewGroup.LayoutParams.MatchParent,
                    ViewGroup.LayoutParams.MatchParent)
            };

            collapsingToolbar.HeaderLayout = headerLayout;

            // Assigning HeaderLayout alone does not insert the frame into the view tree; AddView
            // is what makes it a child.
            collapsingToolbar.AddView(headerLayout);

            return collapsingToolbar;
        }
    }
}

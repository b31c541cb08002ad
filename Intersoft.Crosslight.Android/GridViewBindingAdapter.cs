/*
 * Binds a GridView using the inherited list-view property set and context, with nothing added.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.Android.Controls;
using Android.Content.Res;

namespace Intersoft.Crosslight.Android
{
    public class GridViewBindingAdapter : AbsListViewBindingAdapter<GridView>
    {
        public GridViewBindingAdapter()
        {
        }
    }
}

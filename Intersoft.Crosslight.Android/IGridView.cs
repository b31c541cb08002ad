/*
 * Scroll-view contract whose native list is an Android GridView, exposed directly.
 */
using Intersoft.Crosslight.Android.Controls;
using Android.Graphics;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Intersoft.Crosslight.Android
{
    public interface IGridView : IScrollView
    {
        global::Android.Widget.GridView GridView { get; }
    }
}

/*
 * Fragment hosting pages that exposes the active page fragment and the view model of the selected
 * page.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Views;
using Intersoft.Crosslight.Android.Infrastructure;

namespace Intersoft.Crosslight.Android
{
    public interface IViewPagerFragment : IFragment, IViewContext, ISupportViewModel
    {
        IFragment ActiveFragment { get; }
        IViewModel GetSelectedViewModel();
    }
}

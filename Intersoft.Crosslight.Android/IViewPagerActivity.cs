/*
 * Fragment activity hosting pages that can report the view model of the selected page.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Intersoft.Crosslight.Android.Infrastructure;

namespace Intersoft.Crosslight.Android
{
    public interface IViewPagerActivity : IFragmentActivity, IActivity, IViewContext, ISupportViewModel, ISupportModalActivity, IViewNotification
    {
        IViewModel GetSelectedViewModel();
    }
}

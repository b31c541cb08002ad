/*
 * Extends the master-detail fragment so that its first detail pane shows a fragment for the
 * TDetailViewModel type instead of the empty detail placeholder. The base OnViewCreated runs
 * NavigateMaster first, then this NavigateDetail.
 */
using System;
using Intersoft.Crosslight.Android.Infrastructure;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace Intersoft.Crosslight.Android.v7
{
    public abstract class MasterDetailFragment<TMasterViewModel, TDetailViewModel> : MasterDetailFragment<TMasterViewModel>
        where TMasterViewModel : class, IViewModel
        where TDetailViewModel : class, IViewModel
    {
        public MasterDetailFragment()
            : base()
        {
        }

        public MasterDetailFragment(TMasterViewModel viewModel)
            : base(viewModel)
        {
        }

        protected MasterDetailFragment(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
        }

        internal override void NavigateDetail()
        {
            // Unlike the base version, no fragment is put on the context. Navigate therefore
            // resolves one for this target through ResolveFragment, and if none resolves, no
            // detail is shown.
            var navigationTarget = new NavigationTarget(typeof(TDetailViewModel));

            // Leaving the first detail off the back stack means a back press cannot return to it.
            var navigationOptions = new NavigationOptions
            {
                FragmentContainerId = this.DetailLayoutId,
                DoNotAddToNavigationStack = true
            };

            var navigationContext = new NavigationContext(this.ViewModel as INavigable, navigationTarget);
            this.Navigate(this.ViewModel as INavigable, navigationTarget, navigationOptions, navigationContext);
        }
    }
}

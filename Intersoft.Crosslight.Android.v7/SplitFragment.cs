/*
 * Split fragments built on the master-detail fragment. The one-type-parameter class only forwards
 * its constructors and adds the ISplitFragment marker. The two-type-parameter class also names the
 * detail view model type, and its NavigateDetail override uses that type to open the detail view
 * when DontUseEmptyViewModel is set, leaving all other cases to the base behaviour.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android.v7.ComponentModels;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// The specialized FragmentBase for SplitFragment.
    /// </summary>
    public abstract class SplitFragment<TMasterViewModel> : MasterDetailFragment<TMasterViewModel>, ISplitFragment where TMasterViewModel : class, IViewModel
    {
        #region Constructors
        
        public SplitFragment()
        { }

        public SplitFragment(TMasterViewModel viewModel)
            : base(viewModel)
        { }

        /// <summary>
        /// Constructor used internally by the runtime which allows inheritors to pass on the javaReference.
        /// </summary>
        protected SplitFragment(System.IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        { }
        
        #endregion
    }

    /// <summary>
    /// The specialized FragmentBase for SplitFragment.
    /// </summary>
    public abstract class SplitFragment<TMasterViewModel, TDetailViewModel> : SplitFragment<TMasterViewModel> where TMasterViewModel : class, IViewModel
                                                                                                              where TDetailViewModel : class, IViewModel
    {
        #region Constructors
        
        public SplitFragment()
        {}

        public SplitFragment(TMasterViewModel viewModel)
            :base(viewModel)
        {}
        
        /// <summary>
        /// Constructor used internally by the runtime which allows inheritors to pass on the javaReference.
        /// </summary>
        protected SplitFragment(System.IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        { }
        
        #endregion

        /// <summary>
        /// Runs the split-specific navigation only when DontUseEmptyViewModel is true; otherwise
        /// the base class decides what goes into the detail pane.
        /// </summary>
        internal override void NavigateDetail()
        {
            if (DontUseEmptyViewModel)
            {
                // The target is chosen by type, so the detail pane always shows a new navigation
                // to TDetailViewModel.
                NavigationTarget targetDetail = new NavigationTarget(typeof(TDetailViewModel));
                // The detail view is placed into the container identified by DetailLayoutId and
                // kept out of the navigation stack, so going back does not step through detail
                // views.
                NavigationOptions optionsDetail = new NavigationOptions()
                {
                    FragmentContainerId = DetailLayoutId,
                    DoNotAddToNavigationStack = true
                };
                // The current view model acts as the navigation source; if it is not INavigable, a
                // null source is passed on.
                NavigationContext contextDetail = new NavigationContext(ViewModel as INavigable, targetDetail);
                Navigate(ViewModel as INavigable, targetDetail, optionsDetail, contextDetail);                
            }
            else
            {
                base.NavigateDetail();
            }
        }
    }
}

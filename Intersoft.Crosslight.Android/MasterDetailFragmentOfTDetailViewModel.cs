/*
 * Hosts a master fragment and a detail fragment in two child frames of one layout. On setup it
 * resolves the view type registered for the view model's type, creates it, and, when it supports
 * master-detail, places it in the master frame with this fragment's view model. It then pushes a
 * navigation context for it onto a stack that is created on first use. Across configuration
 * changes the stack and each child's retained state travel in a MasterDetailViewState. On restore
 * the children are found again by frame id and handed their saved state.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;

using Intersoft.Crosslight.Utilities;

#endregion

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Base class for fragment with a master, a centerView, and detail view - a Master Detail Page with a master
    /// and a detail view.
    /// </summary>
    /// <typeparam name="TMasterViewModel">Type of the masterViewModel. Must inherit from ViewModelBase.</typeparam>
    /// <typeparam name="TDetailViewModel">Type of the detail masterViewModel. Must inherit from ViewModelBase.</typeparam>
    public abstract class MasterDetailFragment<TMasterViewModel, TDetailViewModel> : Fragment<TMasterViewModel>, IMasterDetailFragment
        where TMasterViewModel : class, IViewModel
        where TDetailViewModel : class, IViewModel
    {
        #region Instance Fields

        /// <summary>
        /// Null until first read through IMasterDetailFragment.NavigationStack or until restored
        /// from a MasterDetailViewState, so read it through that property rather than directly.
        /// </summary>
        Stack<NavigationContext> _navigationStack;
        bool _cacheDetailViewModel;
        bool _dontUseEmptyViewModel;
        IViewModel _activeChildListViewModel;

        #endregion

        #region Overrides

        /// <summary>
        /// Fixed at false for this fragment; a derived class can override it again.
        /// </summary>
        protected override bool ShouldHandleNavigation
        {
            get { return false; }
        }

        /// <summary>
        /// The detail is disposed before the master, and each reference is cleared, so a repeated
        /// call skips both children and only reaches the base.
        /// </summary>
        public override void DisposeFragment()
        {
            if (DetailFragment != null)
            {
                DetailFragment.DisposeFragment();
                DetailFragment = null;
            }

            if (MasterFragment != null)
            {
                MasterFragment.DisposeFragment();
                MasterFragment = null;
            }


            base.DisposeFragment();
        }

        /// <summary>
        /// Base state is applied first; the master-detail part is restored only when the state is a
        /// MasterDetailViewState, otherwise the stack and children are left untouched.
        /// </summary>
        protected override void OnRestoreNonConfigurationInstance(ViewState viewState)
        {
            base.OnRestoreNonConfigurationInstance(viewState);

            MasterDetailViewState masterDetailViewState = viewState as MasterDetailViewState;

            if (masterDetailViewState != null)
            {
                _navigationStack = masterDetailViewState.MasterDetailNavigationStack;

                // Children are looked up in ChildFragmentManager by their frame ids instead of
                // being created again, and each receives only the state it retained earlier.
                MasterFragment = ChildFragmentManager.FindFragmentById(MasterLayoutId) as IFragment;

                if (MasterFragment != null)
                    MasterFragment.OnRestoreNonConfigurationInstance(masterDetailViewState.MasterFragmentViewState);

                DetailFragment = ChildFragmentManager.FindFragmentById(DetailLayoutId) as IFragment;

                if (DetailFragment != null)
                    DetailFragment.OnRestoreNonConfigurationInstance(masterDetailViewState.DetailFragmentViewState);

                // Sets the master flag again on the found master, as InitializeNestedFragments
                // does when it first creates it.
                ISupportMasterDetail masterFragment = MasterFragment as ISupportMasterDetail;
                
                if (masterFragment != null)
                    masterFragment.IsMasterFragment = true;
            }
        }

        /// <summary>
        /// The cast only succeeds when the base returns a MasterDetailViewState, such as the one
        /// CreateViewState builds; the stack is stored even if it is still null, and a child's
        /// state is stored only when that child exists.
        /// </summary>
        protected override ViewState OnRetainNonConfigurationInstance()
        {
            ViewState viewState = base.OnRetainNonConfigurationInstance();

            MasterDetailViewState masterDetailViewState = viewState as MasterDetailViewState;

            if (masterDetailViewState != null)
            {
                masterDetailViewState.MasterDetailNavigationStack = _navigationStack;

                if (MasterFragment != null)
                    masterDetailViewState.MasterFragmentViewState = MasterFragment.OnRetainNonConfigurationInstance();

                if (DetailFragment != null)
                    masterDetailViewState.DetailFragmentViewState = DetailFragment.OnRetainNonConfigurationInstance();
            }

            return viewState;
        }

        /// <summary>
        /// Supplies the state type that both the retain and restore overrides cast to.
        /// </summary>
        protected override ViewState CreateViewState()
        {
           return new MasterDetailViewState();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Determines whether to request the xamarin server to create a new DetailViewModel when
        /// DetailViewActivity is launched to handle the detail request or to retain the same
        /// one.
        /// THIS ARE ONLY USED WHEN THE DETAIL ACTIVITY IS A WEB. ON NATIVE MODE, THIS PROPERTY
        /// WONT AFFECT BEHAVIOR.
        /// </summary>
        public bool CacheDetailViewModel
        {
            get { return _cacheDetailViewModel; }
            set { _cacheDetailViewModel = value; }
        }

        /// <summary>
        /// When set to false, CrossLight framework internally creates an empty viewmodel and set a Master Page'
        /// CenterViewModel as its ActiveChildListViewModel.
        /// </summary>
        public bool DontUseEmptyViewModel
        {
            get { return _dontUseEmptyViewModel; }
            set { _dontUseEmptyViewModel = value; }
        }

        /// <summary>
        /// The Layout to use to create this view. Declared by derived classes.
        /// </summary>
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.masterdetailfragmentlayout; }
        }

        // Store the master fragment and detail fragment separately
        public virtual IFragment MasterFragment { get; set; }
        public virtual IFragment DetailFragment { get; set; }

        #endregion

        /// <summary>
        /// Parameterless constructor used when the fragment is created from managed code.
        /// </summary>
        protected MasterDetailFragment()
            : base()
        {
        }

        /// <summary>
        /// Constructor used by the Xamarin runtime to wrap an existing Java instance from its
        /// handle.
        /// </summary>
        protected MasterDetailFragment(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership jniHandleOwnership) : base(intPtr, jniHandleOwnership)
        {
        }

        #region Implements Fragment<TMasterViewModel>

        /// <summary>
        /// The view type is searched among Activity, Fragment and IMasterDetailFragment types for
        /// the view model's own type. If the created fragment is not ISupportMasterDetail, nothing
        /// is placed in the master frame and MasterFragment stays unset.
        /// </summary>
        protected override void InitializeNestedFragments()
        {
            NavigationTarget target = new NavigationTarget(ViewModel.GetType());

            Type fragType = ApplicationManager.FindViewContextType(target, new Type[] { typeof(Activity), typeof(global::Android.App.Fragment), typeof(IMasterDetailFragment) }, true);

            global::Android.Support.V4.App.FragmentTransaction frag = ChildFragmentManager.BeginTransaction();

            global::Android.Support.V4.App.Fragment fragment = Activator.CreateInstance(fragType) as global::Android.Support.V4.App.Fragment;

            ISupportMasterDetail masterFragment = fragment as ISupportMasterDetail;

            if (masterFragment != null)
            {
                masterFragment.IsMasterFragment = true;

                // The master shares this fragment's view model rather than getting its own.
                masterFragment.SetViewModel(ViewModel);
                        
                frag.Replace(MasterLayoutId, fragment);

                frag.Commit();

                masterFragment.OnAttached(ViewModel as INavigable);

                MasterFragment = masterFragment;
            }

            // This direct cast throws if the view model is not INavigable, whereas the earlier
            // as-cast passes null to OnAttached.
            NavigationContext context = new NavigationContext((INavigable)ViewModel, target);
            // Null when the created fragment was not ISupportMasterDetail, yet the context is
            // still pushed as the first stack entry.
            context.Fragment = masterFragment;

            ((IMasterDetailFragment)this).NavigationStack.Push(context);
        }

        #endregion

        #region Implements IMasterDetailFragment

        public void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions, NavigationContext navigationContext)
        {
            
        }

        IViewModel IMasterDetailFragment.ActiveChildListViewModel
        {
            get { return _activeChildListViewModel; }
            set { _activeChildListViewModel = value; }
        }

        /// <summary>
        /// Frame that DisposeFragment and the restore lookup use for the detail child; overriding
        /// it moves where the detail is looked up.
        /// </summary>
        public virtual int DetailLayoutId
        {
            get { return Resource.Id.detailFrame; }
        }

        /// <summary>
        /// Frame that receives the master fragment in InitializeNestedFragments and is searched on
        /// restore.
        /// </summary>
        public virtual int MasterLayoutId
        {
            get { return Constants.MasterFrameLayout; }
        }

        /// <summary>
        /// Implements.
        /// </summary>
        Stack<NavigationContext> IMasterDetailFragment.NavigationStack
        {
            get
            {
                if (_navigationStack == null)
                    _navigationStack = new Stack<NavigationContext>();

                return _navigationStack;
            }
        }

        /// <summary>
        /// Exposes the Android fragment's Arguments bundle through IFragment unchanged.
        /// </summary>
        Bundle IFragment.Arguments
        {
            get { return Arguments; }
            set { Arguments = value; }
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using Android.Views;
using Intersoft.Crosslight;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents a fragment base type used to implement Master-Details views in navigation that require nested navigation for their views.
    /// </summary>
    public abstract class MasterDetailFragment<TMasterViewModel> : Fragment<TMasterViewModel>, IMasterDetailFragment
        where TMasterViewModel : class, IViewModel
    {
        Stack<NavigationContext> masterDetailNavigationStack;
        bool cacheDetailViewModel;
        bool dontUseEmptyViewModel;
        IFragment masterFragment;
        IFragment detailFragment;

        #region Properties

        /// <summary>
        /// Gets a value indicating whether this fragment handles navigation requests by itself.
        /// </summary>
        protected override bool ShouldHandleNavigation
        {
            // Returns false so this container does not handle navigation requests itself; its
            // nested fragments take them.
            get { return false; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the detail view model is cached.
        /// </summary>
        public bool CacheDetailViewModel
        {
            get { return cacheDetailViewModel; }
            set { cacheDetailViewModel = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether an empty view model should not be used for the detail view.
        /// </summary>
        public bool DontUseEmptyViewModel
        {
            get { return dontUseEmptyViewModel; }
            set { dontUseEmptyViewModel = value; }
        }

        /// <summary>
        /// Gets the equivalent of the given layout id in an external XML resource file designed to inflate the view content and set its content view.
        /// </summary>
        /// <value>The master-detail layout resource identifier.</value>
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.masterdetailfragmentlayout; }
        }

        /// <summary>
        /// Gets or sets the fragment hosted in the master area.
        /// </summary>
        public virtual IFragment MasterFragment
        {
            get { return masterFragment; }
            set { masterFragment = value; }
        }

        /// <summary>
        /// Gets or sets the fragment hosted in the detail area.
        /// </summary>
        public virtual IFragment DetailFragment
        {
            get { return detailFragment; }
            set { detailFragment = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes an empty instance of <see cref="MasterDetailFragment&lt;TMasterViewModel&gt;"/> class.
        /// </summary>
        protected MasterDetailFragment()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MasterDetailFragment&lt;TMasterViewModel&gt;"/> class with the specified pointer handle.
        /// </summary>
        /// <param name="intPtr">A <see cref="System.IntPtr" /> representing the pointer handle of the platform instance of
        ///     the associated Android class wrapper.</param>
        /// <param name="jniHandleOwnership">A <see cref="global::Android.Runtime.JniHandleOwnership" /> indicating the ownership of the handle.</param>
        protected MasterDetailFragment(IntPtr intPtr, JniHandleOwnership jniHandleOwnership)
            : base(intPtr, jniHandleOwnership)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Disposes the unmanaged resources of this fragment instance.
        /// </summary>
        public override void DisposeFragment()
        {
            // The detail is disposed before the master, and both references are cleared before the
            // base cleanup runs.
            var detail = this.DetailFragment;
            if (detail != null)
            {
                this.DetailFragment.DisposeFragment();
                this.DetailFragment = null;
            }

            if (this.MasterFragment != null)
            {
                MasterFragment.DisposeFragment();
                this.MasterFragment = null;
            }


            base.DisposeFragment();
        }

        /// <summary>
        /// Allows for restoring additional state of the fragment and any nested child-view context instance(s) that were previously
        /// saved through a call to <see cref="M:Intersoft.Crosslight.Android.Fragment.OnRetainNonConfigurationInstance()"/>.
        /// </summary>
        /// <param name="viewState">The retained state representing the restorable state of fragment and its internal content.</param>
        protected override void OnRestoreNonConfigurationInstance(ViewState viewState)
        {
            // The base restores its own state first; the cast succeeds only because
            // CreateViewState produces a MasterDetailViewState.
            base.OnRestoreNonConfigurationInstance (viewState);

            var state = viewState as MasterDetailViewState;
            if (state != null)
            {
                // The navigation stack is taken from the retained state rather than copied, so
                // history survives a configuration change.
                this.masterDetailNavigationStack = state.MasterDetailNavigationStack;

                // After a restart the child fragment manager already holds the recreated children,
                // so they are looked up by container id instead of being created again.
                this.MasterFragment = this.ChildFragmentManager.FindFragmentById(MasterLayoutId) as IFragment;
                if (this.MasterFragment != null)
                    this.MasterFragment.OnRestoreNonConfigurationInstance(state.MasterFragmentViewState);
                
                this.DetailFragment = this.ChildFragmentManager.FindFragmentById(DetailLayoutId) as IFragment;
                if (this.DetailFragment != null)
                    this.DetailFragment.OnRestoreNonConfigurationInstance(state.DetailFragmentViewState);

                // The master flag is not part of the retained state, so it is set again on the
                // restored master fragment.
                var masterDetailFragment = this.MasterFragment as ISupportMasterDetail;
                if (masterDetailFragment != null)
                    masterDetailFragment.IsMasterFragment = true;
            }
        }

        /// <summary>
        /// Allows for saving additional state of the fragment and any nested child-view context instance(s).
        /// </summary>
        /// <returns>The view state instance.</returns>
        protected override ViewState OnRetainNonConfigurationInstance()
        {
            // The base is expected to create the state through CreateViewState; any other type is
            // returned without the master-detail data.
            var viewState = base.OnRetainNonConfigurationInstance();
            var state = viewState as MasterDetailViewState;

            if (state != null)
            {
                state.MasterDetailNavigationStack = this.masterDetailNavigationStack;

                if (this.MasterFragment != null)
                    state.MasterFragmentViewState = this.MasterFragment.OnRetainNonConfigurationInstance();

                if (this.DetailFragment != null)
                    state.DetailFragmentViewState = this.DetailFragment.OnRetainNonConfigurationInstance();
            }

            return viewState;
        }

        /// <summary>
        /// Initializes the fragment's nested/contained fragments.
        /// </summary>
        protected override void InitializeNestedFragments()
        {
            // The master fragment type is looked up from this fragment's own view model type,
            // restricted to Activity, Fragment and IMasterDetailFragment view types.
            NavigationTarget masterTarget = new NavigationTarget(ViewModel.GetType());

            Type fragmentType = ApplicationManager.FindViewContextType(masterTarget,
                new Type[] { 
                    typeof(global::Android.App.Activity), typeof(global::Android.App.Fragment), typeof(IMasterDetailFragment) }, true);

            FragmentTransaction ft = this.ChildFragmentManager.BeginTransaction();

            // A support-library fragment is created with its parameterless constructor; if the
            // type is not ISupportMasterDetail, nothing is placed in the master frame.
            var fragment = System.Activator.CreateInstance(fragmentType) as global::Android.Support.V4.App.Fragment;

            var masterFragment = fragment as ISupportMasterDetail;
            if (masterFragment != null)
            {
                // The master flag and view model are set before the transaction so the fragment is
                // set up before the frame shows it.
                masterFragment.IsMasterFragment = true;

                masterFragment.SetViewModel(this.ViewModel);

                ft.Replace(MasterLayoutId, fragment);
                // Commit is asynchronous, so OnAttached and the MasterFragment assignment run
                // before the fragment is actually added.
                ft.Commit();

                masterFragment.OnAttached(this.ViewModel as INavigable);

                this.MasterFragment = masterFragment;
            }

            // The master context is always pushed, even when no master fragment was created, in
            // which case its Fragment is null.
            var masterContext = new NavigationContext((INavigable)this.ViewModel, masterTarget);

            masterContext.Fragment = masterFragment;

            ((IMasterDetailFragment)this).NavigationStack.Push(masterContext);
        }

        /// <summary>
        /// Creates the view state instance that will be used to save/restore the nested states of this fragment.
        /// This method is called by <see cref="M:Intersoft.Crosslight.Android.Fragment.OnRetainNonConfigurationInstance()"/>
        /// and <see cref="M:Intersoft.Crosslight.Android.Fragment.OnRestoreNonConfigurationInstance(Intersoft.Crosslight.Android.ViewState)"/>
        /// methods.
        /// </summary>
        /// <returns>The view state instance.</returns>
        protected override ViewState CreateViewState()
        {
            // Overridden so the base save and restore flow works on a MasterDetailViewState that
            // can carry the nested states and the stack.
            return new MasterDetailViewState();
        }

        /// <summary>
        /// Performs master-detail-related behaviors when this context is navigating to another view within the stack.
        /// </summary>
        /// <param name="sender">The source object which initiated the navigation request.</param>
        /// <param name="navigationTarget">The destination/target view context with which to navigate into.</param>
        /// <param name="navigationOptions">The set of options specifying details about the navigation request.</param>
        /// <param name="navigationContext">The navigation context of this view.</param>
        public void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions, NavigationContext navigationContext)
        {
        }

        #endregion

        #region IMasterDetailFragment implementation

        IViewModel activeChildListViewModel;

        IViewModel IMasterDetailFragment.ActiveChildListViewModel
        {
            get { return activeChildListViewModel; }
            set { activeChildListViewModel = value; }
        }

        /// <summary>
        /// Gets the equivalent of the given layout id in an external XML resource file designed to inflate the view content and set its content view.
        /// </summary>
        /// <value>The detail layout resource identifier.</value>
        public virtual int DetailLayoutId
        {
            get { return Resource.Id.detailFrame;}
        }

        /// <summary>
        /// Gets the equivalent of the given layout id in an external XML resource file designed to inflate the view content and set its content view.
        /// </summary>
        /// <value>The master laout resource identifier.</value>
        public virtual int MasterLayoutId
        {
            get { return Constants.MasterFrameLayout; }
        }

        Stack<NavigationContext> IMasterDetailFragment.NavigationStack
        {
            get
            {
                // Created on first access, unless a restore has already replaced it with the
                // retained stack.
                if (masterDetailNavigationStack == null)
                    masterDetailNavigationStack = new Stack<NavigationContext>();

                return masterDetailNavigationStack;
            }
        }
        #endregion

        #region IFragment implementation

        Bundle IFragment.Arguments
        {
            get { return base.Arguments; }
            set { base.Arguments = value; }
        }

        #endregion
    }
}

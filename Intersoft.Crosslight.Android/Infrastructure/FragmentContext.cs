using System.Collections.Generic;
using Android.Content;
using Android.Support.V4.App;
using Android.Views;
using Intersoft.Crosslight.Android.Infrastructure;
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Utilities;
using Intersoft.Crosslight.Android.v7;

namespace Intersoft.Crosslight.Android.Infrastructure
{
    /// <summary>
    /// Encapsulates information about a fragment and all the business logic necessary to manage view model bindings.
    /// </summary>
    internal class FragmentContext : ViewContext
    {
        /// <summary>
        /// Gets the <see cref="Fragment"/> for this context.
        /// </summary>
        internal Fragment Fragment
        {
            get { return this.Context as Fragment; }
        }

        /// <summary>
        /// Gets the <see cref="IFragment"/> for this context.
        /// </summary>
        internal IFragment IFragment
        {
            get { return base.Context as IFragment; }
        }

        private List<int> fragmentContainers;
        /// <summary>
        /// Gets or sets the fragment container resource identifiers of this <see cref="FragmentContext"/>.
        /// </summary>
        /// <value>The fragment container resource identifiers.</value>
        internal List<int> FragmentContainers
        {
            get { return this.fragmentContainers; }
            set { this.fragmentContainers = value; }
        }

        private bool isMasterFragment;
        /// <summary>
        /// Gets or sets the value indicating whether the <see cref="FragmentContext"/> represents a master fragment.
        /// </summary>
        internal bool IsMasterFragment
        {
            get { return this.isMasterFragment; }
            set { this.isMasterFragment = value; }
        }

        private bool isNavigationInitialized;
        /// <summary>
        /// Gets or sets the value indicating whether the navigation for a <see cref="INavigable" /> has been initialized.
        /// </summary>
        internal bool IsNavigationInitialized
        {
            get { return this.isNavigationInitialized; }
            set { this.isNavigationInitialized = value; }
        }

        private INavigable navigationInitiator;
        /// <summary>
        /// Gets or sets the object that initializes the navigation service.
        /// </summary>
        internal INavigable NavigationInitiator
        {
            get { return this.navigationInitiator; }
            set { this.navigationInitiator = value; }
        }

        private NavigationItem navigationItem;
        /// <summary>
        /// Gets or sets the <see cref="NavigationItem"/> for a <see cref="IFragment"/>.
        /// </summary>
        internal NavigationItem NavigationItem
        {
            get { return this.navigationItem; }
            set { this.navigationItem = value; }
        }

        private NavigationTarget navigationTarget;
        /// <summary>
        /// Gets or sets the <see cref="NavigationTarget"/> for the <see cref="IFragment"/>.
        /// </summary>
        internal NavigationTarget NavigationTarget
        {
            get { return this.navigationTarget; }
            set { this.navigationTarget = value; }
        }

        private FragmentSupportContextV4 supportContext;
        /// <summary>
        /// Gets or sets the <see cref="FragmentSupportContextV4"/> that processes fragment based actions.
        /// </summary>
        internal FragmentSupportContextV4 SupportContext
        {
            get { return this.supportContext; }
            set { this.supportContext = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FragmentContext"/> class.
        /// </summary>
        public FragmentContext()
        {
            this.SupportContext = new FragmentSupportContextV4(this);
            this.FragmentContainers = new List<int>();
        }

        /// <summary>
        /// Creates the <see cref="ViewState"/> object to preserve view objects on configuration change.
        /// </summary>
        /// <returns>Returns a new <see cref="ViewState"/> instance.</returns>
        internal override ViewState CreateViewState()
        {
            return new FragmentViewState() { FragmentContainers = this.FragmentContainers };
        }

        /// <summary>
        /// Disposes the <see cref="Fragment"/> object.
        /// </summary>
        internal virtual void DisposeFragment()
        {
            // The while loops act as guarded blocks: each body runs at most once and ends in
            // break, so a null Fragment or a context that is not an IFragment makes this a no-op.
            while (this.Fragment != null)
            {
                while (this.IFragment != null)
                {
                    // The view model is disposed only when nothing else holds it; the activity,
                    // the parent fragment and a search result fragment may share the same
                    // instance.
                    bool disposeViewModel = true;

                    IFragmentActivity fragmentActivity = this.Fragment.Activity as IFragmentActivity;
                    IFragment fragmentParent = this.Fragment.ParentFragment as IFragment;
                    ISearchableRecyclerViewFragment searchableRecyclerViewFragment = this.Fragment as ISearchableRecyclerViewFragment;

                    // Check if the ViewModel of this fragment is used by a different fragment.
                    if (fragmentActivity != null && fragmentActivity.ViewModel == this.IFragment.ViewModel)
                        disposeViewModel = false;

                    if (fragmentParent != null && fragmentParent.ViewModel == this.IFragment.ViewModel)
                        disposeViewModel = false;

                    if (searchableRecyclerViewFragment != null && searchableRecyclerViewFragment.IsSearchResultFragment)
                        disposeViewModel = false;

                    if (disposeViewModel && this.IFragment.ViewModel != null)
                        this.IFragment.ViewModel.Dispose();

                    // The fragment is disposed even when its view model is kept alive for a
                    // sharing owner.
                    this.Fragment.Dispose();
                    break;
                }
                break;
            }
        }

        /// <summary>
        /// Forces the navigation by finding a <see cref="IViewPagerActivity"/> or <see cref="IViewPagerFragment"/>.
        /// </summary>
        /// <remarks>
        /// This method can be called to force navigation. Any parent fragments will be used as the navigation initiator.
        /// </remarks>
        internal void ForceNavigation()
        {
            while (this.Fragment != null)
            {
                // Resetting the flag first lets InitializeNavigation run again even when an
                // initiator is already set.
                this.IsNavigationInitialized = false;
                if (this.NavigationInitiator != null)
                    return;

                // A view pager parent fragment takes precedence over a view pager activity; the
                // activity is consulted only when no such parent exists.
                IViewPagerFragment parentFragment = this.Fragment.ParentFragment as IViewPagerFragment;
                while (parentFragment != null)
                {
                    // When the parent's view model is not an INavigable, the initiator stays null
                    // and InitializeNavigation only marks navigation as initialized.
                    NavigationInitiator = parentFragment.ViewModel as INavigable;
                    return;
                }
                IViewPagerActivity activity = this.Fragment.Activity as IViewPagerActivity;
                while (activity != null)
                {
                    NavigationInitiator = activity.ViewModel as INavigable;
                    break;
                }
                break;
            }
        }

        /// <summary>
        /// Initializes the the navigation service whether there is one registered.		
        /// </summary>
        internal override void InitializeNavigation()
        {
            // Runs once per reset of IsNavigationInitialized; the flag is set even when there is
            // no initiator or no NavigationService, so later calls do nothing until
            // ForceNavigation clears it.
            while (!this.IsNavigationInitialized)
            {
                while (this.NavigationInitiator != null)
                {
                    NavigationService navigationService = this.NavigationInitiator.NavigationService as NavigationService;

                    while (navigationService != null)
                    {
                        // The initiator's services are disposed only after the service has been
                        // told this fragment started navigation, so this order must be kept.
                        navigationService.OnNavigationStarted(this.IFragment);

                        IViewModel viewModel = this.NavigationInitiator as IViewModel;

                        while (viewModel != null)
                        {
                            viewModel.DisposeServices();
                            break;
                        }
                        break;
                    }
                    break;
                }

                this.IsNavigationInitialized = true;
                break;
            }
        }

        /// <summary>
        /// Navigates from an <see cref="INavigable"/> sender to a <see cref="NavigationTarget"/> and applies the specified <see cref="NavigationOptions"/>.
        /// </summary>
        /// <param name="sender">The object that sends the request.</param>
        /// <param name="navigationTarget">The target of the navigation.</param>
        /// <param name="navigationOptions">The options to apply when navigating.</param>
        internal virtual void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions)
        {
        }

        /// <summary>
        /// Navigates back with a <see cref="NavigationContext"/> and applies the specified <see cref="NavigationOptions"/>.
        /// </summary>
        /// <param name="navigationContext">The properties to apply when navigating.</param>
        /// <param name="navigationOptions">The options to apply when navigating.</param>
        internal virtual void NavigateBack(NavigationContext navigationContext, NavigationOptions navigationOptions)
        {
        }

        /// <summary>
        /// Called when the <see cref="Fragment"/>'s view is destroyed.
        /// </summary>
        internal virtual void OnDestroyView()
        {
            // During a configuration change the view model is carried to the new fragment
            // instance, so it must not be reported as disposed.
            if (!this.IsRotating)
                OnViewModelDisposed();

            // Bindings and aliases are cleared before the fragment is notified, so no binding is
            // left pointing at the destroyed view.
            this.CoreContext.UnregisterBindings();

            this.CoreContext.ViewAlias.Clear();

            MenuCommandManager.Unregister(Context);

            OnViewDisposed();
        }

        /// <summary>
        /// Called when a menu item has been selected in the <see cref="Fragment"/>.
        /// </summary>
        /// <param name="item">The selected item.</param>
        internal virtual void OnOptionsItemSelected(IMenuItem item)
        {
            while (this.Fragment != null)
            {
                int id = item.ItemId;
                // Handle item selection
                if (id == global::Android.Resource.Id.Home)
                {
                    // Navigate back unless this is a master-detail fragment or its detail fragment.
                    var navigateBack = !(this.Fragment is IMasterDetailFragment);

                    IMasterDetailFragment masterFragment = this.Fragment.ParentFragment as IMasterDetailFragment;
                    // A detail fragment hosted in a master-detail parent leaves up navigation to
                    // its parent.
                    if (masterFragment != null && masterFragment.DetailFragment == this.Fragment)
                        navigateBack = false;

                    // Let the activity handle the back navigation.
                    if (navigateBack)
                        this.Fragment.Activity.OnBackPressed();

                    return;
                }

                MenuCommandManager.ExecuteCommand(Context, item);
                break;
            }
        }

        /// <summary>
        /// Assigns the previously configured view model to the new fragment instance.
        /// </summary>
        /// <param name="viewState">The view state persisted from the previous configuration.</param>
        internal virtual void OnRestoreNonConfigurationInstance(ViewState viewState)
        {
            while (this.IFragment != null)
            {
                // Indicate that the configuration has changed
                IsRotated = true;

                while (viewState != null)
                {
                    // Set the view model
                    this.IFragment.SetViewModel(viewState.ViewModel);
                    // The view model is set before the navigation target and item are restored
                    // from the same state.
                    this.IFragment.NavigationTarget = viewState.NavigationTarget;
                    this.IFragment.NavigationItem = viewState.NavigationItem;
                    break;
                }

                FragmentViewState fragmentState = viewState as FragmentViewState;

                while (fragmentState != null)
                {
                    // Only a FragmentViewState carries container ids; other states keep the list
                    // created in the constructor.
                    FragmentContainers = fragmentState.FragmentContainers;
                    break;
                }
                break;
            }
        }

        /// <summary>
        /// Compiles a ViewState object which preserves object state across view re-creation caused by a configuration change and subsequently available next time onCreate(Bundle) is called.
        /// </summary>
        internal virtual ViewState OnRetainNonConfigurationInstance()
        {
            while (this.IFragment != null)
            {
                // Indicate that the configuration is changing
                IsRotating = true;

                // Subclasses override CreateViewState to return their own state type; a null
                // result is returned as is, without the view model.
                ViewState viewState = CreateViewState();

                while (viewState != null)
                {
                    viewState.ViewModel = this.IFragment.ViewModel;
                    viewState.NavigationTarget = this.IFragment.NavigationTarget;
                    viewState.NavigationItem = this.IFragment.NavigationItem;
                    break;
                }
                return viewState;
            }
            // Null when the context is not attached to an IFragment.
            return null;
        }

        /// <summary>
        /// Notifies the context that the view has been disposed.
        /// </summary>
        internal virtual void OnViewDisposed()
        {
            if (this.IFragment != null)
                this.IFragment.OnViewDisposed();
        }

        /// <summary>
        /// Called when the view is created in order to initialize the UI component.
        /// </summary>
        internal virtual void OnViewInitialized()
        {
            this.SupportContext.OnViewInitialized();
            this.CoreContext.ProcessPropertySets();
        }

        /// <summary>
        /// Notifies the context that the view model has been disposed.
        /// </summary>
        internal virtual void OnViewModelDisposed()
        {
            if (this.IFragment != null)
                this.IFragment.OnViewModelDisposed();
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes the <see cref="FragmentContext"/>.
        /// </summary>
        public override void Dispose()
        {
            // Only references are dropped here; nothing they point to is disposed.
            NavigationItem = null;
            NavigationTarget = null;
            NavigationInitiator = null;

            base.Dispose();
        }

        #endregion
    }
}

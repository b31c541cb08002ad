/*
 * Navigation context for AppCompatActivity hosts that shows views as support-library fragments.
 * Navigate reuses or resolves a fragment and skips the work when the target resolves to the type
 * already shown. It then flags fragments as navigating and opens a transaction, which
 * FinalizeFragmentTransaction enriches with item position and shared-element transitions before
 * commit. After commit it assigns the view model and navigation target, records drawer fragments
 * and calls OnAttached. Back presses are handled through master-detail child back stacks or form
 * closing, because NavigateBack here returns false. ResolveFragmentContextType finds the view type
 * for a target, trying preferred interface lists before falling back to Activity alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V4.App;
using Intersoft.Crosslight.Android.Infrastructure;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Represents the abstract page (context) that is serving Crosslight fragments.
    /// </summary>
    internal class AppCompatActivityContext : FragmentActivityContext
    {
        #region Properties

        /// <summary>
        /// Null when the Context is not an AppCompatActivity.
        /// </summary>
        internal AppCompatActivity AppCompatActivity
        {
            get { return this.Context as AppCompatActivity; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Empty override, so the base fragment-attribute step does nothing for this context.
        /// </summary>
        internal override void ApplyFragmentAttribute ()
        {}

        internal override void FinalizeFragmentTransaction(FragmentTransaction fragmentTransaction, NavigationTarget navigationTarget, NavigationOptions navigationOptions, NavigationContext navigationContext, global::Android.Support.V4.App.Fragment fragment)
        {
            if (navigationTarget != null)
            {
                if (navigationTarget.Parameter != null)
                {
                    // The flag value is cast directly to int, so when present it must be a boxed
                    // int.
                    var item = navigationTarget.Parameter.GetFlag(Constants.ItemPositionFlag);

                    if (item != null)
                    {
                        var fragmentBase = fragment as FragmentBase;

                        if (fragmentBase != null)
                            fragmentBase.ItemPosition = (int)item;
                    }

                    // A missing, empty or differently typed value is ignored. Otherwise each view
                    // is registered with its transition name on the transaction.
                    var sharedElements = navigationTarget.Parameter.GetFlag(Constants.SharedElementsFlag) as Dictionary<global::Android.Views.View, string>;

                    if (sharedElements != null && sharedElements.Any())
                    {
                        foreach (var sharedElement in sharedElements)
                        {
                            fragmentTransaction.AddSharedElement(sharedElement.Key, sharedElement.Value);
                        }

                        // One TransitionSet combining bounds, clip-bounds, transform and
                        // image-transform changes serves as both the enter and the return
                        // transition for the shared elements.
                        var changeSharedTransition = new global::Android.Transitions.TransitionSet();
                        changeSharedTransition.AddTransition(new global::Android.Transitions.ChangeBounds());
                        changeSharedTransition.AddTransition(new global::Android.Transitions.ChangeClipBounds());
                        changeSharedTransition.AddTransition(new global::Android.Transitions.ChangeTransform());
                        changeSharedTransition.AddTransition(new global::Android.Transitions.ChangeImageTransform());

                        fragment.SharedElementEnterTransition = changeSharedTransition;
                        fragment.SharedElementReturnTransition = changeSharedTransition;
                    }
                }
            }

            // Base finalization runs after the shared elements and transitions are attached.
            base.FinalizeFragmentTransaction(fragmentTransaction, navigationTarget, navigationOptions, navigationContext, fragment);
        }

        /// <summary>
        /// Navigates to the specified view.
        /// </summary>
        /// <param name="sender">Originating navigation request.</param>
        /// <param name="navigationTarget">The destination view and associated parameter.</param>
        /// <param name="navigationOptions">Optional parameters for fragment based navigation.</param>
        /// <param name="navigationContext">Optional parameter to get navigation context information back.</param>
        internal override void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions, NavigationContext navigationContext)
        {
            // Nothing happens when navigationOptions is null. navigationContext is dereferenced
            // without a check and must be non-null. Parameter is read whenever navigationTarget is
            // non-null.
            if (navigationOptions != null)
            {
                // Left and right flags decide which drawer slot receives the fragment, and any
                // other navigation counts as normal. The general drawer flag only stops the
                // current fragment from being flagged as navigating.
                var leftDrawerNavigation = navigationTarget != null &&
                                           navigationTarget.Parameter.GetFlag(Constants.LeftDrawerNavigation) != null;
                var rightDrawerNavigation = navigationTarget != null &&
                                            navigationTarget.Parameter.GetFlag(Constants.RightDrawerNavigation) != null;
                var drawerNavigation = navigationTarget != null &&
                                       navigationTarget.Parameter.GetFlag(Constants.DrawerNavigationFLag) != null;
                var normalNavigation = leftDrawerNavigation == false &&
                                        rightDrawerNavigation == false;

                if (normalNavigation)
                {
                    // Unless ForceNavigate is set, navigating to the type already shown just
                    // closes the drawer and returns. The type comes from the context's fragment or
                    // is resolved from the context's target.
                    if (!navigationContext.ForceNavigate && IFragmentActivity.Fragment != null)
                    {
                        var navigationFragmentType = (navigationContext.Fragment != null) ?
                                        navigationContext.Fragment.GetType() :
                                        this.ResolveFragmentContextType(navigationContext.NavigationTarget, true);

                        if (IFragmentActivity.Fragment.GetType() == navigationFragmentType)
                        {
                            if (this.IDrawerActivity != null)
                            {
                                this.IDrawerActivity.CloseNavigationDrawer();
                            }
                            return;
                        }
                    }
                }

                IFragment fragment;

                // A fragment supplied in the context is reused. Otherwise one is resolved from the
                // target type with an empty Bundle in the requested container.
                if (navigationContext.Fragment != null)
                {
                    fragment = navigationContext.Fragment;
                }
                else
                {
                    var fragmentType = this.ResolveFragmentContextType(navigationContext.NavigationTarget, true);
                    fragment = this.ResolveFragment(fragmentType, new Bundle(), navigationOptions.FragmentContainerId);
                }

                if (fragment != null)
                {
                    // Written back so the caller can read the fragment that was used.
                    navigationContext.Fragment = fragment;

                    if (normalNavigation)
                    {
                        // Only normal navigation clears the back stack, records the target in the
                        // context, and replaces a container id of 0 or less with the activity's
                        // own.
                        if (navigationOptions.ClearBackStack)
                            this.FragmentActivity.SupportFragmentManager.ClearBackStack();

                        navigationContext.NavigationTarget = navigationTarget;

                        if (navigationOptions.FragmentContainerId <= 0)
                            navigationOptions.FragmentContainerId = this.IFragmentActivity.FragmentContainerId;
                    }

                    // The current fragment is flagged as navigating, along with the child
                    // fragments of the incoming fragment when it is IFragmentCompat.
                    if (this.IFragmentActivity.Fragment != null && !drawerNavigation)
                    {
                        this.IFragmentActivity.Fragment.IsNavigating = true;

                        var fragmentCompat = fragment as IFragmentCompat;
                        if (fragmentCompat != null)
                        {
                            foreach (var childFragment in fragmentCompat.ChildFragments)
                            {
                                var fragmentMechanism = childFragment.Value as IFragment;
                                if (fragmentMechanism != null) fragmentMechanism.IsNavigating = true;
                            }
                        }
                    }

                    // Exact type match, so subclasses of AppCompatActivityContainer do not take
                    // this path. The container activity adopts the incoming fragment's initialized
                    // view model before the transaction starts.
                    if (this.IFragmentActivity.GetType() == typeof(AppCompatActivityContainer))
                    {
                        var fragmentCompat = fragment as IFragmentCompat;
                        if (fragmentCompat != null)
                        {
                            ((IActivity)this.IFragmentActivity).SetViewModel(fragmentCompat.InitializeViewModel());
                        }
                    }

                    var fragmentTransaction = this.FragmentActivity.SupportFragmentManager.BeginTransaction();

                    // Must run before Commit so shared elements and transitions become part of the
                    // transaction.
                    this.FinalizeFragmentTransaction(fragmentTransaction, navigationTarget, navigationOptions,
                        navigationContext, (global::Android.Support.V4.App.Fragment)fragment);

                    // A back-stack entry named from the fragment's hash code is added only with a
                    // non-null sender and without DoNotAddToNavigationStack.
                    if (sender != null && !navigationOptions.DoNotAddToNavigationStack)
                    {
                        fragmentTransaction.AddToBackStack("Fragment:" + fragment.GetHashCode());
                    }

                    fragmentTransaction.Commit();

                    // Only with DirectlySetViewModel: the options' view model is used if given,
                    // otherwise the hosting activity's own view model. The else belongs to the
                    // inner if.
                    if (navigationOptions.DirectlySetViewModel)
                        if (navigationOptions.ViewModel != null)
                        {
                            fragment.SetViewModel(navigationOptions.ViewModel);
                        }
                        else
                        {
                            fragment.SetViewModel(((ISupportViewModel)IFragmentActivity).ViewModel);
                        }

                    fragment.NavigationTarget = navigationTarget;

                    // Left- or right-drawer navigation stores the fragment as that drawer's
                    // content.
                    if (this.IDrawerActivity != null)
                    {
                        if (leftDrawerNavigation)
                        {
                            this.IDrawerActivity.LeftFragment = fragment;
                        }

                        if (rightDrawerNavigation)
                        {
                            this.IDrawerActivity.RightFragment = fragment;
                        }
                    }

                    // Called last, once the view model, target and drawer slot are set.
                    fragment.OnAttached(sender);
                }
            }
        }

        /// <summary>
        /// Returns false here, so OnBackPressed always continues to the fragment-level handling
        /// unless a subclass overrides this.
        /// </summary>
        internal override bool NavigateBack()
        {
            return false;
        }

        /// <summary>
        /// Returns true only when the back press was handled here. A master-detail fragment with
        /// child back-stack entries pops one and, unless DontUseEmptyViewModel, shows the empty
        /// detail. Otherwise a form fragment decides through CloseForm.
        /// </summary>
        internal override bool OnBackPressed()
        {
            var result = false;

            var iFragmentActivity = this.IFragmentActivity;
            if (iFragmentActivity != null)
            {
                var navigateBackResult = this.NavigateBack();
                if (navigateBackResult)
                {
                    result = navigateBackResult;
                }
                else
                {
                    // A master-detail fragment with no child entries returns false without trying
                    // the form path.
                    if (this.IFragmentActivity.Fragment is IMasterDetailFragment)
                    {
                        var masterDetailFragment = (IMasterDetailFragment)this.IFragmentActivity.Fragment;
                        var fragment = masterDetailFragment as global::Android.Support.V4.App.Fragment;
                        if (fragment != null && fragment.ChildFragmentManager.BackStackEntryCount > 0)
                        {
                            fragment.ChildFragmentManager.PopBackStack();

                            if (!masterDetailFragment.DontUseEmptyViewModel)
                            {
                                var mdFragmentCompat = masterDetailFragment as IMasterDetailFragmentCompat;
                                if (mdFragmentCompat != null)
                                    mdFragmentCompat.NavigateEmptyDetail();
                            }

                            result = true;
                        }
                    }
                    else
                    {
                        var iForm = this.IFragmentActivity.Fragment as IForm;
                        if (iForm != null)
                        {
                            result = iForm.CloseForm();
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// With tryMasterDetail true, the search covers Activity, IRecyclerViewFragment and
        /// IListFragment. With false, it covers Activity and IMasterDetailFragment. Either way it
        /// falls back to Activity alone and returns null when nothing matches.
        /// </summary>
        internal override Type ResolveFragmentContextType(NavigationTarget navigationTarget, bool tryMasterDetail = true)
        {
            Type type;

            if (tryMasterDetail)
            {
                type = ApplicationManager.FindViewContextType(navigationTarget, new[] { typeof(global::Android.App.Activity), typeof(IRecyclerViewFragment), typeof(IListFragment) }, false);

                if (type != null)
                    return type;
            }
            else
            {
                type = ApplicationManager.FindViewContextType(navigationTarget, new[] { typeof(global::Android.App.Activity), typeof(IMasterDetailFragment) }, false);
				
                if (type != null)
                    return type;
            }

            type = ApplicationManager.FindViewContextType(navigationTarget, typeof(global::Android.App.Activity), false);

            if (type != null)
                return type;

            return null;
        }
        #endregion
    }
}

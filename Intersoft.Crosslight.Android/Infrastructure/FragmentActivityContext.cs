/*
 * Drives fragment-based navigation for an Android support-library activity on top of
 * ActivityContext. Navigate resolves or reuses a fragment for a target, updates the shared
 * NavigationStack of NavigationContext entries, swaps the container content in a support fragment
 * transaction, and then notifies the activity and the fragment. NavigateBack and
 * MasterDetailNavigateBack pop a stack and navigate to the entry left on top. OnBackPressed tries
 * the activity stack first and the master-detail stacks after it. Across a configuration change,
 * OnRetainCustomNonConfigurationInstance saves the id, stack and view model, and OnRotate restores
 * them through the activity and then disposes the saved state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V4.App;
using Android.App;
using Android.Views;
using Android.Runtime;
using Android.OS;
using Java.Lang;
using Fragment = Android.Support.V4.App.Fragment;
using FragmentTransaction = Android.Support.V4.App.FragmentTransaction;

namespace Intersoft.Crosslight.Android.Infrastructure
{
	internal class FragmentActivityContext : ActivityContext
	{
		/// <summary>
		/// Null when Context is not a support FragmentActivity; most members below guard on this
		/// before touching the fragment manager.
		/// </summary>
		internal FragmentActivity FragmentActivity
		{
			get { return Context as FragmentActivity; }
		}

		internal IDrawerActivity IDrawerActivity
		{
			get { return Context as IDrawerActivity; }
		}

		/// <summary>
		/// Copies the current fragment class's FragmentAttribute label and icon onto the action
		/// bar. The loop body runs at most once because it always ends in break, so it only guards
		/// that an action bar exists. An empty label or an IconId of 0 or less leaves the existing
		/// title or icon unchanged.
		/// </summary>
		internal virtual void ApplyFragmentAttribute()
		{
			if (FragmentActivity != null)
			{
				while (FragmentActivity.ActionBar != null)
				{
					FragmentAttribute fragmentAttribute = null;

					if (IFragmentActivity != null && IFragmentActivity.Fragment != null)
						fragmentAttribute = IFragmentActivity.Fragment.GetType().GetAttribute<FragmentAttribute>();

					if (fragmentAttribute != null)
					{
						if (!string.IsNullOrEmpty(fragmentAttribute.Label))
							FragmentActivity.ActionBar.Title = fragmentAttribute.Label;

						if (fragmentAttribute.IconId > 0)
							FragmentActivity.ActionBar.SetIcon(fragmentAttribute.IconId);
					}

					break;
				}
			}
		}

		internal override ViewState CreateViewState()
		{
			return new FragmentActivityViewState();
		}

		/// <summary>
		/// Navigate calls this between BeginTransaction and Commit. The base behaviour replaces
		/// whatever sits in the options' container with the fragment; overrides can add to or
		/// change the transaction before it is committed.
		/// </summary>
		internal virtual void FinalizeFragmentTransaction(FragmentTransaction fragmentTransaction, NavigationTarget navigationTarget,
		                                                  NavigationOptions navigationOptions, NavigationContext navigationContext, Fragment fragment)
		{
			fragmentTransaction.Replace(navigationOptions.FragmentContainerId, fragment);
		}

		/// <summary>
		/// Returns null both when there is no FragmentActivity and when the fragment found is not
		/// an IFragment.
		/// </summary>
		internal IFragment FindFragmentById(int fragmentId)
		{
			if (FragmentActivity != null)
				return FragmentActivity.SupportFragmentManager.FindFragmentById(fragmentId) as IFragment;

			return null;
		}

		internal ViewState GetLastCustomNonConfigurationInstance()
		{
			if (FragmentActivity != null)
				return FragmentActivity.LastCustomNonConfigurationInstance as ViewState;

			return null;
		}

		/// <summary>
		/// A master-detail fragment manages its own child NavigationStack, so the base activity
		/// navigation setup is skipped for it.
		/// </summary>
		internal override void InitializeNavigation()
		{
			if (!(IFragmentActivity.Fragment is IMasterDetailFragment))
				base.InitializeNavigation();
		}

		/// <summary>
		/// Pops the entry on top of the fragment's own stack and navigates back to the entry now on
		/// top, loading it into the master layout. Example: with stack [A, B], B is popped and A is
		/// shown while staying on the stack. Returns false for a null fragment or when nothing
		/// remains after the pop.
		/// </summary>
		internal virtual bool MasterDetailNavigateBack(IMasterDetailFragment masterDetailFragment)
		{
			if (masterDetailFragment != null)
			{
				Stack<NavigationContext> childNavigationStack = masterDetailFragment.NavigationStack;

				if (childNavigationStack.Count > 0)
					childNavigationStack.Pop();

				if (childNavigationStack.Count > 0)
				{
					NavigationContext nextNavigationContext = childNavigationStack.Peek();

					if (nextNavigationContext != null)
					{
						NavigationOptions navOptions = new NavigationOptions();
						navOptions.FragmentContainerId = masterDetailFragment.MasterLayoutId;
						navOptions.IsSelfNavigation = true;

						masterDetailFragment.NavigateBack(nextNavigationContext, navOptions);

						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Builds a fresh NavigationContext for forward navigation; a null target or null options
		/// makes this call do nothing.
		/// </summary>
		internal virtual void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions)
		{
			if (navigationTarget != null && navigationOptions != null)
				Navigate(sender, navigationTarget, navigationOptions, new NavigationContext(sender, navigationTarget));
		}

		/// <summary>
		/// Shared by forward and back navigation. Back navigation passes a null sender and target
		/// together with an existing context whose Fragment is already set, so that fragment is
		/// reused and nothing is pushed on the stack.
		/// </summary>
		internal virtual void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions,
		                               NavigationContext navigationContext)
		{
			if (navigationOptions != null)
			{
				// Drawer navigation is marked by a flag on the target's parameter. It fills a
				// drawer slot and leaves the stack, the current fragment and the attach/detach
				// callbacks untouched.
				bool leftDrawerNavigation = (navigationTarget != null) && (navigationTarget.Parameter.GetFlag(Constants.LeftDrawerNavigation) != null);
				bool rightDrawerNavigation = (navigationTarget != null) && (navigationTarget.Parameter.GetFlag(Constants.RightDrawerNavigation) != null);
				bool drawerNavigation = leftDrawerNavigation || rightDrawerNavigation;

				if (!drawerNavigation && IFragmentActivity.Fragment != null)
				{
					Type navigationFragmentContextType = null;

					if (navigationContext.Fragment != null)
						navigationFragmentContextType = navigationContext.Fragment.GetType();
					else
						navigationFragmentContextType = ResolveFragmentContextType(navigationContext.NavigationTarget);

					// Navigating to the same fragment type as the current one does nothing except
					// close the navigation drawer.
					if (IFragmentActivity.Fragment.GetType() == navigationFragmentContextType)
					{
						if (IDrawerActivity != null)
							IDrawerActivity.CloseNavigationDrawer();

						return;
					}
				}

				IFragment fragment = null;

				if (navigationContext.Fragment != null)
				{
					fragment = navigationContext.Fragment;
				}
				else
				{
					Type fragmentContextType = ResolveFragmentContextType(navigationContext.NavigationTarget);
					// The container id is read here before it is defaulted below. Example: with
					// FragmentContainerId 0, ResolveFragment gives the new fragment this empty
					// Bundle as Arguments, and the id is then replaced by the activity's container
					// id.
					fragment = ResolveFragment(fragmentContextType, new Bundle(), navigationOptions.FragmentContainerId);
				}

				if (fragment != null)
				{
					if (navigationContext != null)
						navigationContext.Fragment = fragment;

					if (!drawerNavigation)
					{
						// The stack is cleared before the push, so with ClearBackStack the new
						// context ends up as the only entry.
						if (navigationOptions.ClearBackStack)
							NavigationStack.Clear();

						if (sender != null && !navigationOptions.DoNotAddToNavigationStack)
							NavigationStack.Push(navigationContext);

						if (navigationTarget != null)
							navigationContext.NavigationTarget = navigationTarget;

						if (navigationOptions.FragmentContainerId <= 0)
							navigationOptions.FragmentContainerId = IFragmentActivity.FragmentContainerId;

						// The outgoing fragment is reported as detached before the transaction
						// replaces it.
						if (IFragmentActivity.Fragment != null)
							IFragmentActivity.OnFragmentDetached(IFragmentActivity.Fragment);
					}

					FragmentTransaction fragmentTransaction = FragmentActivity.SupportFragmentManager.BeginTransaction();
					FinalizeFragmentTransaction(fragmentTransaction, navigationTarget, navigationOptions, navigationContext, (Fragment)fragment);
					fragmentTransaction.Commit();

					// DirectlySetViewModel uses the view model given in the options, or falls back
					// to the activity's own view model.
					if (navigationOptions.DirectlySetViewModel)
					{
						if (navigationOptions.ViewModel != null)
							fragment.SetViewModel(navigationOptions.ViewModel);
						else
							fragment.SetViewModel(((ISupportViewModel)IFragmentActivity).ViewModel);
					}

					fragment.NavigationTarget = navigationTarget ?? navigationContext.NavigationTarget;

					if (IDrawerActivity != null)
					{
						if (leftDrawerNavigation)
							IDrawerActivity.LeftFragment = fragment;

						if (rightDrawerNavigation)
							IDrawerActivity.RightFragment = fragment;
					}

					// Only non-drawer navigation makes the fragment current; the attached callback
					// then runs ApplyFragmentAttribute through OnFragmentAttached.
					if (!drawerNavigation)
					{
						IFragmentActivity.Fragment = fragment;

						IFragmentActivity.OnFragmentAttached(fragment);
					}

					fragment.OnAttached(sender);
				}
			}
		}

		internal virtual void NavigateBack(NavigationContext navigationContext, NavigationOptions navigationOptions)
		{
			Navigate(null, null, navigationOptions, navigationContext);
		}

		/// <summary>
		/// The top of NavigationStack is the page being shown, so it is popped and the entry below
		/// is peeked rather than popped, becoming the new current entry. Example: [A, B] shows A
		/// and leaves [A]; pressing back again empties the stack and returns false.
		/// </summary>
		internal virtual bool NavigateBack()
		{
			bool navigated = false;

			if (NavigationStack.Count > 0)
				NavigationStack.Pop();

			if (NavigationStack.Count <= 0)
				return navigated;

			IFragment currentFragment = IFragmentActivity.Fragment;
			NavigationContext nextNavigationContext = NavigationStack.Peek();

			NavigationOptions navOptions = new NavigationOptions();
			navOptions.FragmentContainerId = IFragmentActivity.FragmentContainerId;
			navOptions.DoNotAddToNavigationStack = true;

			NavigateBack(nextNavigationContext, navOptions);

			navigated = true;

			// Posted to the UI thread so it runs after the navigation above. The old fragment is
			// disposed only if it was actually replaced. The drawer indicator is hidden when the
			// new fragment shows an up button and shown otherwise.
			CoreContext.GetService<IViewService>().RunOnUIThread(() =>
			                                                     	{
			                                                     		if (currentFragment == null)
			                                                     			return;

			                                                     		if (currentFragment != IFragmentActivity.Fragment)
			                                                     			currentFragment.DisposeFragment();

			                                                     		IDrawerActivity d = Activity as IDrawerActivity;

			                                                     		if (d != null)
			                                                     		{
			                                                     			if (IFragmentActivity.Fragment.ShowActionBarUpButton)
			                                                     				d.HideDrawerIndicator();
			                                                     			else
			                                                     				d.ShowDrawerIndicator();
			                                                     		}
			                                                     	});

			return navigated;
		}

		/// <summary>
		/// Tries, in order: the activity stack, the current fragment's master-detail stack, then
		/// the master-detail parent of the last view context, and finally a master-detail page that
		/// is active inside a view pager. Each step runs only while nothing has handled the press
		/// yet.
		/// </summary>
		internal override bool OnBackPressed()
		{
			bool handled = false;

			if (IFragmentActivity != null)
			{
				handled = NavigateBack();

				if (!handled)
				{
					IMasterDetailFragment mdf = this.IFragmentActivity.Fragment as IMasterDetailFragment;

					if (mdf != null)
					{
						IFragment mf = mdf.MasterFragment;
						handled = MasterDetailNavigateBack(mdf);

						// The previous master fragment is captured before navigating and disposed
						// later on the UI thread, but only if navigation replaced it.
						CoreContext.GetService<IViewService>()
							.RunOnUIThread(() =>
							{
								if (mf != null && mf != mdf.MasterFragment)
									mf.DisposeFragment();
							});
					}
				}

				if (!handled)
				{
					IViewContext viewContext = BindingManager.GetLastViewContext(typeof(object));

					if (viewContext is Fragment)
					{
						Fragment fragment = viewContext as Fragment;

						if (fragment.ParentFragment is IMasterDetailFragment)
						{
							IMasterDetailFragment masterDetailFragment = fragment.ParentFragment as IMasterDetailFragment;

							// Skipped when the last view context is the master-detail fragment
							// itself.
							if (viewContext != masterDetailFragment)
								handled = MasterDetailNavigateBack(masterDetailFragment);
						}
						else
						{
							if (IFragmentActivity.Fragment is IViewPagerFragment)
							{
								IViewPagerFragment viewPagerFragment = IFragmentActivity.Fragment as IViewPagerFragment;
								IMasterDetailFragment activeMasterDetailFragment = viewPagerFragment.ActiveFragment as IMasterDetailFragment;

								if (activeMasterDetailFragment != null)
								{
									// No back navigation happens while the active child list view
									// model is the pager's own view model.
									if (activeMasterDetailFragment.ActiveChildListViewModel != viewPagerFragment.ViewModel)
										handled = MasterDetailNavigateBack(activeMasterDetailFragment);
								}
							}
						}
					}
				}
			}

			return handled;
		}

		internal virtual void OnFragmentAttached(IFragment fragment)
		{
			ApplyFragmentAttribute();
		}

		internal virtual void OnFragmentDetached(IFragment fragment)
		{
		}

		/// <summary>
		/// The Home item finishes the activity when the current fragment shows no up button. Any
		/// item, Home included, is routed to MenuCommandManager and reported handled only when the
		/// activity declares a MenuLayoutId above 0.
		/// </summary>
		internal override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (Activity != null)
			{
				if (IActivity != null)
				{
					if (item.ItemId == global::Android.Resource.Id.Home)
					{
						if (IFragmentActivity != null && IFragmentActivity.Fragment != null)
						{
							if (!IFragmentActivity.Fragment.ShowActionBarUpButton)
								Activity.Finish();
						}
					}

					if (IActivity.MenuLayoutId > 0)
					{
						MenuCommandManager.ExecuteCommand(Context, item);

						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Reads back the id, view model, modal callback and stack saved by
		/// OnRetainCustomNonConfigurationInstance. A missing or differently typed saved state still
		/// marks the context as rotated but restores nothing.
		/// </summary>
		internal virtual void OnRestoreCustomNonConfigurationInstance()
		{
			if (FragmentActivity != null)
			{
				if (IFragmentActivity != null)
				{
					IsRotated = true;

					FragmentActivityViewState viewState = FragmentActivity.LastCustomNonConfigurationInstance as FragmentActivityViewState;

					if (viewState != null)
					{
						Id = viewState.Id;
						IActivity.SetViewModel(viewState.ViewModel);

						ModalCallback = viewState.ModalCallback;
						NavigationStack = viewState.NavigationStack;
					}
				}
			}
		}

		internal override void OnResume()
		{
			if (IFragmentActivity != null)
			{
				State = ActivityState.Normal;

				// A close requested while the activity was paused is carried out as a back press
				// before the base resume logic runs.
				if (IFragmentActivity.HasPendingClose)
					OnBackPressed();

				base.OnResume();
			}
		}

		/// <summary>
		/// The saved state holds a reference to the live NavigationStack object rather than a copy.
		/// The as-cast yields null if an override of CreateViewState returns another ViewState
		/// type.
		/// </summary>
		internal virtual Java.Lang.Object OnRetainCustomNonConfigurationInstance()
		{
			IsRotating = true;

			FragmentActivityViewState viewState = CreateViewState() as FragmentActivityViewState;

			if (viewState != null)
			{
				viewState.Id = Id;
				viewState.NavigationStack = NavigationStack;

				if (Context != null)
					viewState.ViewModel = ((ISupportViewModel)Context).ViewModel;
			}

			return viewState;
		}

		/// <summary>
		/// Restoring goes through the activity so that it can run its own handling; the saved state
		/// is disposed afterwards because its values have already been moved back onto this
		/// context.
		/// </summary>
		internal override void OnRotate()
		{
			if (IFragmentActivity != null)
				IFragmentActivity.OnRestoreCustomNonConfigurationInstance();

			if (FragmentActivity != null)
			{
				FragmentActivityViewState viewState = FragmentActivity.LastCustomNonConfigurationInstance as FragmentActivityViewState;

				if (viewState != null)
					viewState.Dispose();
			}
		}

		/// <summary>
		/// Detaches rather than removes the fragment, in its own committed transaction; anything
		/// that is not a support Fragment is ignored.
		/// </summary>
		internal virtual void RemoveFragment(IFragment fragment)
		{
			if (FragmentActivity != null)
			{
				Fragment androidFragment = fragment as Fragment;

				if (androidFragment != null)
				{
					FragmentTransaction fragmentTransaction = FragmentActivity.SupportFragmentManager.BeginTransaction();

					if (fragmentTransaction != null)
					{
						fragmentTransaction.Detach(androidFragment);

						fragmentTransaction.Commit();
					}
				}
			}
		}

		internal virtual IFragment ResolveFragment(NavigationTarget navigationTarget, Bundle fragmentArguments = null, int fragmentContainerId = 0,
		                                           bool tryMasterDetail = true)
		{
			if (navigationTarget != null)
			{
				Type fragmentContextType = ResolveFragmentContextType(navigationTarget, tryMasterDetail);
				return ResolveFragment(fragmentContextType, fragmentArguments, fragmentContainerId);
			}

			return null;
		}

		/// <summary>
		/// Activator.CreateInstance needs a public parameterless constructor. Arguments are set
		/// only when a bundle is given and the container id is 0 or less; otherwise the fragment is
		/// returned without them, or null when the type is null or not an IFragment.
		/// </summary>
		internal virtual IFragment ResolveFragment(Type fragmentContextType, Bundle fragmentArguments = null, int fragmentContainerId = 0)
		{
			IFragment fragment = null;

			if ((fragmentContextType != null) && ((fragment = Activator.CreateInstance(fragmentContextType) as IFragment) != null) &&
			    (fragmentArguments != null) && (fragmentContainerId <= 0))
				fragment.Arguments = fragmentArguments;

			return fragment;
		}

		/// <summary>
		/// The first lookup passes Activity together with IListFragment when tryMasterDetail is
		/// true, or with IMasterDetailFragment when it is false. If that finds nothing, a lookup
		/// with Activity alone is the fallback, and null is returned when both fail.
		/// </summary>
		internal virtual Type ResolveFragmentContextType(NavigationTarget navigationTarget, bool tryMasterDetail = true)
		{
			Type fragmentContextType = null;

			if (tryMasterDetail)
			{
				fragmentContextType = ApplicationManager.FindViewContextType(navigationTarget,
				                                                             new Type[] { typeof(Activity), typeof(IListFragment) }, false);

				if (fragmentContextType != null)
					return fragmentContextType;
			}
			else
			{
				fragmentContextType = ApplicationManager.FindViewContextType(navigationTarget,
				                                                             new Type[] { typeof(Activity), typeof(IMasterDetailFragment) }, false);

				if (fragmentContextType != null)
					return fragmentContextType;
			}

			fragmentContextType = ApplicationManager.FindViewContextType(navigationTarget, typeof(Activity), false);

			if (fragmentContextType != null)
				return fragmentContextType;

			return null;
		}
	}
}

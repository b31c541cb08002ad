/*
 * Drives navigation between view models on Android. Initialize binds the service to one view
 * model. Navigate then resolves a view type for a NavigationTarget and takes one of three paths:
 * it launches an Activity through an Intent built by CreateIntent, hands the target to a hosting
 * fragment or fragment activity, or, for any mode other than New, starts an Activity for result.
 * The OnNavigationStarted overloads send Navigated to a shown view's view model, using the target
 * Navigate left in __navigatingTarget and then clearing it. Close reverses navigation for inline
 * pages, for modal chains tracked as 100-slot arrays in intent extras, or for the current
 * activity.
 */
namespace Intersoft.Crosslight.Android
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Reflection;
	using global::Android.App;
	using global::Android.Content;
	using global::Android.OS;
	using global::Android.Support.V4.App;
	using global::Android.Support.V4.Util;
	using global::Android.Views;
	using Intersoft.Crosslight;
	using Intersoft.Crosslight.Android;
	using Intersoft.Crosslight.ViewModels;


	public partial class NavigationService : INavigationService, IService
	{
		/// <summary>
		/// Target of the navigation under way. Navigate sets it, and both OnNavigationStarted
		/// overloads read it for Navigated's Data and NavigationMode and then reset it to null, so
		/// one Navigate feeds one start notification. When it is null they fall back to targets
		/// stored on the view or on the application.
		/// </summary>
		private NavigationTarget __navigatingTarget;

		/// <summary>
		/// Set only by Initialize. Until then Navigate returns false, though by that point it has
		/// already recorded the target in __navigatingTarget and on the application.
		/// </summary>
		private bool isInitialized;

		/// <summary>
		/// Static and shared by every instance: the Ids of modal views that Close had to dismiss
		/// but whose view context it could not look up.
		/// </summary>
		private static HashSet<string> _pendingViewDismissal;

		/// <summary>
		/// Static map from a view-model type's ToString() to the Type, so a modal intent can carry
		/// the type as a string extra under FragmentType.
		/// </summary>
		private static Dictionary<string, Type> _navigationTypes;

		/// <summary>
		/// View model this service serves, set by Initialize. It keys the activity and fragment
		/// lookups and is the Sender of every Navigated call.
		/// </summary>
		private IViewModel ViewModelInternal { get; set; }

		/// <summary>
		/// Resolved afresh on each read: the activity of the bound fragment, else the activity
		/// bound to the view model, else the last activity AndroidUtility reports.
		/// </summary>
		private Activity CurrentActivity
		{
			get
			{
				Activity currentFragment;
				if (this.CurrentFragment != null)
				{
					currentFragment = this.CurrentFragment.Activity;
				}
				else
				{
					currentFragment = BindingManager.GetViewContext(this.ViewModelInternal, typeof(Activity)) as Activity;
					if (currentFragment == null)
					{
						currentFragment = AndroidUtility.GetLastActivity();
					}
				}
				return currentFragment;
			}
		}

		/// <summary>
		/// Support fragment bound to ViewModelInternal, or null when the view model is shown
		/// directly by an activity. Close and the fragment routes of Navigate branch on this.
		/// </summary>
		private global::Android.Support.V4.App.Fragment CurrentFragment
		{
			get
			{
				global::Android.Support.V4.App.Fragment androidFragment = BindingManager.GetViewContext(this.ViewModelInternal, typeof(global::Android.Support.V4.App.Fragment)) as global::Android.Support.V4.App.Fragment;
				if (androidFragment == null)
				{
					androidFragment = BindingManager.GetViewContext(this.ViewModelInternal, typeof(global::Android.Support.V4.App.Fragment)) as global::Android.Support.V4.App.Fragment;
				}
				return androidFragment;
			}
		}

		/// <summary>
		/// Created on first access and then reused by every later caller in the process.
		/// </summary>
		internal static HashSet<string> PendingViewDismissal
		{
			get
			{
				if (NavigationService._pendingViewDismissal == null)
				{
					NavigationService._pendingViewDismissal = new HashSet<string>();
				}
				return NavigationService._pendingViewDismissal;
			}
		}

		/// <summary>
		/// Set only on Navigate's non-New branch and overwritten by each such call, so only the
		/// latest modal's callback is kept. OnModalNavigationFinished invokes it.
		/// </summary>
		private Action<NavigationResult> ResultCallback { get; set; }

		/// <summary>
		/// Static. Close stores the result of a modal close here, with Sender set to the view model
		/// of the top view in the chain.
		/// </summary>
		internal static NavigationResult ModalNavigationResult { get; set; }

		public NavigationService()
		{
		}

		/// <summary>
		/// Builds an explicit Intent from CurrentActivity to activityType, turns the root-view
		/// attribute and the parameter's flags into Intent flags, and writes the caller and
		/// modal-chain extras. Example: navigating with mode New to a type whose RegisterNavigation
		/// attribute has IsRootView adds ClearTopFlag to the parameter, so the intent gets NewTask,
		/// ClearTask and ClearTop.
		/// </summary>
		protected virtual Intent CreateIntent(NavigationTarget target, Type activityType)
		{
			RegisterNavigationAttribute navigationAttribute;
			Intent intent = new Intent(this.CurrentActivity, activityType);
			navigationAttribute = Attribute.GetCustomAttribute(activityType, typeof(RegisterNavigationAttribute)) as RegisterNavigationAttribute;
			if (navigationAttribute != null && navigationAttribute.IsRootView)
			{
				// Added to the parameter before the flag checks below, so the intent also gets
				// ClearTop whether the navigation is modal or not. The flag stays on the parameter
				// afterwards.
				target.Parameter.AddPlatformFlag(Constants.ClearTopFlag, true);
				// A root view that is navigated to (not shown modally over the current screen) becomes the
				// task's only screen: the screens before it are left behind.
				if (target.Parameter.NavigationMode != NavigationMode.Modal)
					intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
			}
			// Only the presence of each key counts; the stored values are not read.
			if (target.Parameter.Flags != null)
			{
				if (target.Parameter.Flags.ContainsKey(Constants.ClearTopFlag))
				{
					intent.AddFlags(ActivityFlags.ClearTop);
				}
				if (target.Parameter.Flags.ContainsKey(Constants.NewTaskFlag))
				{
					intent.AddFlags(ActivityFlags.NewTask);
				}
				if (target.Parameter.Flags.ContainsKey(Constants.SingleTopFlag))
				{
					intent.AddFlags(ActivityFlags.SingleTop);
				}
			}
			// A modal navigation starts a new chain. This intent is its initiator and gets fresh
			// arrays of 100 zeros and 100 nulls, which OnModalNavigationStarted fills one slot per
			// modal activity, so a chain holds at most 100 entries.
			if (target.Parameter.NavigationMode == NavigationMode.Modal)
			{
				intent.PutExtra(Constants.IsModalNavigationFlag, true);
				intent.PutExtra(Constants.IsModalInitiatorFlag, true);
				// The caller extra is the hash code of the current fragment when the activity is a
				// support FragmentActivity with a bound fragment, else the hash code of the
				// activity. The non-modal branch below tests IFragmentActivity instead.
				if (!(this.CurrentActivity is FragmentActivity))
				{
					intent.PutExtra(Constants.CallerFlag, this.CurrentActivity.GetHashCode());
				}
				else if (this.CurrentFragment == null)
				{
					intent.PutExtra(Constants.CallerFlag, this.CurrentActivity.GetHashCode());
				}
				else
				{
					intent.PutExtra(Constants.CallerFlag, this.CurrentFragment.GetHashCode());
				}
				intent.PutExtra(Constants.ModalInstancesFlag, new int[100]);
				intent.PutExtra(Constants.ModalInstanceIdentifiersFlag, new String[100]);
			}
			else
			{
				// Activity being left. If it belongs to a modal chain, the new activity joins that
				// chain as a non-initiator and carries the same two arrays, so a Close from it
				// walks the whole chain.
				Intent currentIntent = this.CurrentActivity.Intent;
				if (!(this.CurrentActivity is IFragmentActivity) || this.CurrentFragment == null)
				{
					intent.PutExtra(Constants.CallerFlag, this.CurrentActivity.GetHashCode());
				}
				else
				{
					intent.PutExtra(Constants.CallerFlag, this.CurrentFragment.GetHashCode());
				}
				if (currentIntent != null && currentIntent.GetBooleanExtra(Constants.IsModalNavigationFlag, false))
				{
					intent.PutExtra(Constants.IsModalNavigationFlag, true);
					intent.PutExtra(Constants.IsModalInitiatorFlag, false);
					intent.PutExtra(Constants.ModalInstancesFlag, currentIntent.GetIntArrayExtra(Constants.ModalInstancesFlag));
					intent.PutExtra(Constants.ModalInstanceIdentifiersFlag, currentIntent.GetStringArrayExtra(Constants.ModalInstanceIdentifiersFlag));
				}
			}
			return intent;
		}

		/// <summary>
		/// Created on first access; Navigate only adds keys that are not yet present.
		/// </summary>
		internal static Dictionary<string, Type> NavigationTypes
		{
			get
			{
				if (NavigationService._navigationTypes == null)
				{
					NavigationService._navigationTypes = new Dictionary<string, Type>();
				}
				return NavigationService._navigationTypes;
			}
		}

		/// <summary>
		/// Hands the modal result to ResultCallback on the view service's background thread with a
		/// delay argument of 100, and does nothing without an IViewService. The callback is read
		/// when the delegate runs, not when it is queued.
		/// </summary>
		protected internal virtual void OnModalNavigationFinished(NavigationResult result)
		{
			IViewService viewService = ServiceProvider.GetService<IViewService>();
			if (viewService == null)
			{
				return;
			}
			viewService.RunOnBackgroundThread(() => {
				if (this.ResultCallback != null)
				{
					this.ResultCallback(result);
				}
			}, 100);
		}

		/// <summary>
		/// Registers a started modal activity in its chain. Its hash code and IActivity Id go into
		/// the first empty slot of each array, both arrays are written back to the intent, then the
		/// common OnNavigationStarted runs. Example: ids [41, 0, 0, …] become [41, 87, 0, …]. The
		/// intent must carry both arrays, which CreateIntent puts there, and the activity must
		/// implement IActivity. With all 100 slots used, the slot index is -1 and the assignment
		/// throws IndexOutOfRangeException.
		/// </summary>
		protected internal virtual void OnModalNavigationStarted(Activity targetActivity)
		{
			Intent currentIntent = targetActivity.Intent;
			int[] modalInstanceIds = currentIntent.GetIntArrayExtra(Constants.ModalInstancesFlag);
			// Close later looks these hash codes up with BindingManager.GetViewContext, walking
			// from the last slot down.
			modalInstanceIds[GetEmptyArraySlot(modalInstanceIds)] = targetActivity.GetHashCode();
			currentIntent.PutExtra(Constants.ModalInstancesFlag, modalInstanceIds);
			string[] modalInstanceIdentifiers = currentIntent.GetStringArrayExtra(Constants.ModalInstanceIdentifiersFlag);
			modalInstanceIdentifiers[GetEmptyArraySlot(modalInstanceIdentifiers)] = ((IActivity)targetActivity).Id;
			targetActivity.Intent.PutExtra(Constants.ModalInstanceIdentifiersFlag, modalInstanceIdentifiers);
			this.OnNavigationStarted(targetActivity);
		}

		/// <summary>
		/// The index of the first unused element (0 or null) of a modal chain array.
		/// </summary>
		private static int GetEmptyArraySlot<T>(T[] array)
		{
			// default(T) is 0 for the int array and null for the string array. Example:
			// IndexOf([5, 7, 0, 0], 0) returns 2; with no such element it returns -1.
			return System.Array.IndexOf(array, default(T));
		}

		/// <summary>
		/// Tells the view model of a shown activity that it was navigated to. The target is chosen
		/// in this order: the pending __navigatingTarget, the activity's own NavigationTarget, the
		/// application's CurrentNavigationTarget, and last a new target for EmptyViewModel. Its
		/// Data and NavigationMode go into Navigated with ViewModelInternal as Sender, and a
		/// root-view activity then becomes the application's root. The activity must implement
		/// ISupportViewModel or the cast throws. If its view model is not INavigable, nothing is
		/// sent, but __navigatingTarget is still cleared.
		/// </summary>
		protected internal virtual void OnNavigationStarted(Activity targetActivity)
		{
			IApplicationService appService;
			INavigable navigable;
			navigable = ((ISupportViewModel)targetActivity).ViewModel as INavigable;
			if (navigable != null)
			{
				if (this.__navigatingTarget == null)
				{
					IActivity tempActivity = targetActivity as IActivity;
					if (tempActivity != null)
					{
						this.__navigatingTarget = tempActivity.NavigationTarget;
					}
				}
				if (navigable != null && this.__navigatingTarget == null)
				{
					AndroidApplication androidApp = AndroidUtility.GetApplicationContext() as AndroidApplication;
					if (androidApp != null)
					{
						this.__navigatingTarget = androidApp.CurrentNavigationTarget;
					}
				}
				if (navigable != null && this.__navigatingTarget == null)
				{
					this.__navigatingTarget = new NavigationTarget(typeof(EmptyViewModel));
				}
				bool isNavigated = false;
				if (navigable != null)
				{
					if (this.__navigatingTarget != null)
					{
						navigable.Navigated(new NavigatedParameter()
						{
							Data = this.__navigatingTarget.Parameter.Data,
							NavigationMode = this.__navigatingTarget.Parameter.NavigationMode,
							Sender = this.ViewModelInternal
						});
					}
					else
					{
						navigable.Navigated(new NavigatedParameter()
						{
							Data = null,
							NavigationMode = NavigationMode.New,
							Sender = this.ViewModelInternal
						});
					}
					isNavigated = true;
				}
				// Records the root activity's view model and its type on the application context;
				// Initialize compares later view models against this type.
				if (isNavigated && targetActivity.IsRootView())
				{
					appService = ServiceProvider.GetService<IApplicationService>();
					if (appService != null)
					{
						ISupportViewModel vmActivity = targetActivity as ISupportViewModel;
						if ((vmActivity == null ? false : vmActivity.ViewModel != null))
						{
							IApplicationContext appContext = appService.GetContext();
							if (appContext != null)
							{
								appContext.RootViewModel = vmActivity.ViewModel;
								appContext.RootViewModelType = vmActivity.ViewModel.GetType();
							}
						}
					}
				}
				isNavigated = false;
			}
			// Cleared in every case, so the next view started does not pick up this target.
			this.__navigatingTarget = null;
		}

		/// <summary>
		/// Fragment counterpart of the activity overload, with a longer fallback order for the
		/// target: pending __navigatingTarget, the fragment's NavigationTarget, its
		/// NavigationItem's Target, the application's CurrentNavigationTarget, then a new
		/// EmptyViewModel target. The fragment must implement ISupportViewModel.
		/// </summary>
		protected internal virtual void OnNavigationStarted(IFragment targetFragment)
		{
			INavigable navigable = ((ISupportViewModel)targetFragment).ViewModel as INavigable;
			if (navigable != null)
			{
				if (this.__navigatingTarget == null)
				{
					this.__navigatingTarget = targetFragment.NavigationTarget;
				}
				if ((navigable == null ? false : this.__navigatingTarget == null))
				{
					if (targetFragment.NavigationItem != null)
					{
						this.__navigatingTarget = targetFragment.NavigationItem.Target;
					}
				}
				if (navigable != null && this.__navigatingTarget == null)
				{
					AndroidApplication androidApp = AndroidUtility.GetApplicationContext() as AndroidApplication;
					if (androidApp != null)
					{
						this.__navigatingTarget = androidApp.CurrentNavigationTarget;
					}
				}
				if (navigable != null && this.__navigatingTarget == null)
				{
					this.__navigatingTarget = new NavigationTarget(typeof(EmptyViewModel));
				}
				if (navigable != null && this.__navigatingTarget != null)
				{
					// Data comes from the chosen target's Data, else the fragment's
					// NavigationItem, else its own NavigationTarget's Data. Example: a fragment
					// opened from a list item whose target carries no Data receives the
					// NavigationItem itself.
					object data = targetFragment.NavigationItem;
					if (this.__navigatingTarget.Parameter.Data != null)
					{
						data = this.__navigatingTarget.Parameter.Data;
					}
					else if ((data == null && targetFragment.NavigationTarget != null ? targetFragment.NavigationTarget.Parameter != null : false))
					{
						data = targetFragment.NavigationTarget.Parameter.Data;
					}
					navigable.Navigated(new NavigatedParameter()
					{
						Data = data,
						NavigationMode = this.__navigatingTarget.Parameter.NavigationMode,
						Sender = this.ViewModelInternal
					});
				}
			}
			this.__navigatingTarget = null;
		}

		/// <summary>
		/// Overrides the pending transition of activity to animate a modal start. Android applies
		/// OverridePendingTransition only right after the start call, and Navigate calls this
		/// there. Targets implementing ISearchActivity are left unchanged. CoverVertical and
		/// FlipHorizontal share one pair of animations and CrossDissolve uses another. Undefined
		/// and AndroidDefault keep the platform default, and any other value throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private void ProcessModalTransitionStyle(Activity activity, ModalTransitionStyle modalTransitionStyle, Type targetActivityType)
		{
			if (Enumerable.Contains<Type>(targetActivityType.GetInterfaces(), typeof(ISearchActivity)))
			{
				return;
			}
			switch (modalTransitionStyle)
			{
				case ModalTransitionStyle.CoverVertical:
				case ModalTransitionStyle.FlipHorizontal:
				{
					activity.OverridePendingTransition(Resource.Animation.transition_bottomtop, Resource.Animation.transition_topbottom);
					return;
				}
				case ModalTransitionStyle.CrossDissolve:
				{
					activity.OverridePendingTransition(Resource.Animation.dialog_slide_in_right, Resource.Animation.transition_topbottom);
					return;
				}
				case ModalTransitionStyle.Undefined:
				case ModalTransitionStyle.AndroidDefault:
				{
					return;
				}
			}
			throw new ArgumentOutOfRangeException("modalTransitionStyle");
		}

		/// <summary>
		/// Binds the service to its view model and enables Navigate. A view model whose type
		/// matches the context's RootViewModelType replaces RootViewModel, so RootViewModel points
		/// to the newest instance of the root type. GetContext() must return a context whenever the
		/// application service exists.
		/// </summary>
		void INavigationService.Initialize(IViewModel viewModel)
		{
			this.ViewModelInternal = viewModel;
			IApplicationService applicationService = ServiceProvider.GetService<IApplicationService>();
			if ((applicationService != null && viewModel.GetType() == applicationService.GetContext().RootViewModelType))
			{
				applicationService.GetContext().RootViewModel = viewModel;
			}
			this.isInitialized = true;
		}

		/// <summary>
		/// Each generic overload wraps TViewModel in a NavigationTarget and funnels into
		/// Navigate(NavigationTarget, Action&lt;NavigationResult&gt;).
		/// </summary>
		public virtual bool Navigate<TViewModel>()
			where TViewModel : class, Intersoft.Crosslight.IViewModel
		{
			return this.Navigate(new NavigationTarget(typeof(TViewModel)));
		}

		public virtual bool Navigate<TViewModel>(string targetName)
			where TViewModel : class, Intersoft.Crosslight.IViewModel
		{
			return this.Navigate(new NavigationTarget(typeof(TViewModel), targetName));
		}

		public virtual bool Navigate<TViewModel>(NavigationParameter parameter)
			where TViewModel : class, Intersoft.Crosslight.IViewModel
		{
			// The given parameter replaces the Parameter the new target starts with.
			return this.Navigate(new NavigationTarget(typeof(TViewModel))
			{
				Parameter = parameter
			});
		}

		public virtual bool Navigate<TViewModel>(NavigationParameter parameter, Action<NavigationResult> resultCallback)
			where TViewModel : class, Intersoft.Crosslight.IViewModel
		{
			return this.Navigate(new NavigationTarget(typeof(TViewModel))
			{
				Parameter = parameter
			}, resultCallback);
		}

		public virtual bool Navigate(NavigationTarget navigationTarget)
		{
			// With no callback, ResultCallback is set to null on the for-result route.
			return this.Navigate(navigationTarget, null);
		}

		/// <summary>
		/// Returns true when a route handled the target. Returns false before Initialize or when
		/// the current view model's ShouldNavigate declines, and throws when no route applies. In
		/// order, it records the target, stores the callback flag, publishes the target to the
		/// application, reads the parameter flags and resolves a view type. After ShouldNavigate it
		/// takes the New route (activity, self, master-detail or fragment activity) or, for every
		/// other mode, the for-result route.
		/// </summary>
		public virtual bool Navigate(NavigationTarget navigationTarget, Action<NavigationResult> resultCallback)
		{
			this.__navigatingTarget = navigationTarget;
			INavigable navigable = null;
			bool ret = false;
			if (navigationTarget == null)
			{
				throw new ArgumentNullException("navigationTarget", "target cannot be null");
			}
			// A page navigated to inside the current screen hands its result to this callback when it closes (Close).
			if (navigationTarget.Parameter.NavigationMode != NavigationMode.Modal)
				navigationTarget.Parameter.AddPlatformFlag(Constants.ResultCallbackFlag, resultCallback);
			// The application's CurrentNavigationTarget is a fallback for OnNavigationStarted and
			// is set even when the service is not yet initialized.
			AndroidApplication androidApp = AndroidUtility.GetApplicationContext() as AndroidApplication;
			if (androidApp != null)
			{
				androidApp.CurrentNavigationTarget = navigationTarget;
			}
			if (!this.isInitialized)
			{
				return false;
			}
			Type viewContextType = null;
			// Each flag is on when GetFlag returns anything non-null, whatever its value.
			bool isMasterDetailNavigation = navigationTarget.Parameter.GetFlag(Constants.MasterDetailNavigationFlag) != null;
			bool isMasterDetailNavigationV7 = navigationTarget.Parameter.GetFlag(Constants.MasterDetailNavigationFlagV7) != null;
			bool isFragmentNavigation = navigationTarget.Parameter.GetFlag(Constants.FragmentNavigationFlag) != null;
			bool clearBackStackBeforeNavigation = navigationTarget.Parameter.GetFlag(Constants.ClearNavigationStackFlag) != null;
			bool doNotAddToNavigationStack = navigationTarget.Parameter.GetFlag(Constants.DoNotAddToNavigationStackFlag) != null;
			bool isSelfNavigation = navigationTarget.Parameter.GetFlag(Constants.SelfNavigationFlag) != null;
			if (!isMasterDetailNavigation)
			{
				// A Detail target kind also counts as master-detail navigation.
				isMasterDetailNavigation = navigationTarget.Parameter.NavigationTargetKind == NavigationTargetKind.Detail;
			}
			// The type given to FindViewContextType is the one passed over: non-fragment navigation
			// resolves an Activity view first; if none is registered it falls back to a Fragment
			// view and switches to fragment navigation, marking the parameter with the fragment flag.
			if (!isFragmentNavigation)
			{
				viewContextType = ApplicationManager.FindViewContextType(navigationTarget, typeof(global::Android.Support.V4.App.Fragment), false);
			}
			else
			{
				viewContextType = ApplicationManager.FindViewContextType(navigationTarget, typeof(Activity), false);
			}
			if ((!isFragmentNavigation && viewContextType == null))
			{
				viewContextType = ApplicationManager.FindViewContextType(navigationTarget, typeof(Activity), false);
				if (viewContextType != null)
				{
					isFragmentNavigation = true;
					navigationTarget.Parameter.AddPlatformFlag(Constants.FragmentNavigationFlag, true);
				}
			}
			// Continues when a view type was found, or when the caller set the fragment flag even
			// without one. Otherwise ret stays false and the method throws below.
			if (viewContextType != null || isFragmentNavigation)
			{
				navigable = this.ViewModelInternal as INavigable;
				// The current view model may veto the navigation, which returns false rather than
				// throwing.
				if (navigable != null && !navigable.ShouldNavigate(navigationTarget))
				{
					return false;
				}
				// NavigationMode.New has four routes, tried in order: a new activity, self
				// navigation inside the current fragment, master-detail, and a plain fragment
				// activity. A route whose host is not found leaves ret false.
				if (navigationTarget.Parameter.NavigationMode == NavigationMode.New)
				{
					if (!isFragmentNavigation)
					{
						// With no current activity nothing starts, and the method throws below.
						if (this.CurrentActivity != null)
						{
							IDrawerActivity drawerActivity = this.CurrentActivity as IDrawerActivity;
							if (drawerActivity != null)
							{
								drawerActivity.CloseNavigationDrawer();
							}
							IActivity activity = this.CurrentActivity as IActivity;
							if (activity != null)
							{
								Bundle sharedElementsTransition = null;
								// Shared views map to transition names, and each entry becomes a
								// Pair. Only a non-empty map yields a scene-transition bundle.
								// Example: two entries give two pairs and one bundle, while an
								// empty map launches without one.
								Dictionary<View, string> sharedElements = navigationTarget.Parameter.GetFlag(Constants.SharedElementsFlag) as Dictionary<View, string>;
								if (sharedElements != null)
								{
									List<Pair> sharedElementPairs = new List<Pair>();
									foreach (KeyValuePair<View, string> sharedElementPair in sharedElements)
									{
										sharedElementPairs.Add(Pair.Create(sharedElementPair.Key, sharedElementPair.Value));
									}
									if (sharedElementPairs.Count > 0)
									{
										sharedElementsTransition = ActivityOptionsCompat.MakeSceneTransitionAnimation(this.CurrentActivity, sharedElementPairs.ToArray()).ToBundle();
									}
								}
								Intent intent = this.CreateIntent(navigationTarget, viewContextType);
								// The item position flag must hold a boxed int; the unboxing cast
								// throws on any other type.
								object itemPosition = navigationTarget.Parameter.GetFlag(Constants.ItemPositionFlag);
								if (itemPosition != null)
								{
									intent.PutExtra(Constants.ItemPositionFlag, (int)itemPosition);
								}
								activity.LaunchActivity(intent, sharedElementsTransition);
							}
							else
							{
								// A current activity that is not IActivity gets a plain
								// StartActivity, without shared elements or item position.
								this.CurrentActivity.StartActivity(this.CreateIntent(navigationTarget, viewContextType));
							}
							Type fragViewContextType = ApplicationManager.FindViewContextType(navigationTarget, typeof(global::Android.Support.V4.App.Fragment), false);
							// When both the current activity and the target's fragment view type
							// are root views, the current activity is finished, leaving the new
							// root in its place.
							if ((this.CurrentActivity.IsRootView() && fragViewContextType.IsRootView()))
							{
								this.CurrentActivity.Finish();
							}
							ret = true;
						}
					}
					else if (isSelfNavigation)
					{
						// In V7 master-detail, the target opens in the master layout of the
						// current fragment's master-detail parent. Without such a parent, ret
						// stays false.
						if (isMasterDetailNavigationV7)
						{
							NavigationOptions nonInitialNavOptions = null;
							IMasterDetailFragment masterDetailFragment = this.CurrentFragment.ParentFragment as IMasterDetailFragment;
							if (masterDetailFragment != null)
							{
								nonInitialNavOptions = new NavigationOptions()
								{
									FragmentContainerId = masterDetailFragment.MasterLayoutId
								};
								IFragment fragment = (IFragment)masterDetailFragment;
								INavigable currentNavigable = (INavigable)this.ViewModelInternal;
								NavigationTarget navigationTarget1 = navigationTarget;
								NavigationOptions navigationOption = nonInitialNavOptions;
								fragment.Navigate(currentNavigable, navigationTarget1, navigationOption);
								ret = true;
							}
						}
						else if (this.CurrentFragment != null)
						{
							NavigationOptions nonInitialNavOptions = new NavigationOptions();
							global::Android.Support.V4.App.Fragment androidFragment = this.CurrentFragment;
							if (androidFragment.ParentFragment is IMasterDetailFragment)
							{
								IMasterDetailFragment masterDetailFragment = androidFragment.ParentFragment as IMasterDetailFragment;
								if (masterDetailFragment.MasterLayoutId > 0)
								{
									nonInitialNavOptions.FragmentContainerId = masterDetailFragment.MasterLayoutId;
								}
							}
							else if (androidFragment is IMasterDetailFragment)
							{
								IMasterDetailFragment masterDetailFragment = androidFragment as IMasterDetailFragment;
								if (masterDetailFragment.MasterLayoutId > 0)
								{
									nonInitialNavOptions.FragmentContainerId = masterDetailFragment.MasterLayoutId;
								}
								androidFragment = (androidFragment as IMasterDetailFragment).MasterFragment as global::Android.Support.V4.App.Fragment;
							}
							IFragment fragment1 = (IFragment)androidFragment;
							INavigable viewContextNavigable = (INavigable)this.ViewModelInternal;
							NavigationTarget navigationTarget1 = navigationTarget;
							NavigationOptions navigationOption = nonInitialNavOptions;
							fragment1.Navigate(viewContextNavigable, navigationTarget1, navigationOption);
							ret = true;
						}
					}
					else if (isMasterDetailNavigation)
					{
						// The host is looked for in this order: the current fragment's parent, the
						// current fragment itself, then the fragment of an IFragmentActivity.
						IMasterDetailFragment masterDetailFragment = null;
						if (this.CurrentFragment != null)
						{
							if (this.CurrentFragment.ParentFragment is IMasterDetailFragment)
							{
								masterDetailFragment = this.CurrentFragment.ParentFragment as IMasterDetailFragment;
							}
							else if (this.CurrentFragment is IMasterDetailFragment)
							{
								masterDetailFragment = this.CurrentFragment as IMasterDetailFragment;
							}
						}
						else if (this.CurrentActivity is IFragmentActivity)
						{
							IFragmentActivity activity = this.CurrentActivity as IFragmentActivity;
							if (activity.Fragment is IMasterDetailFragment)
							{
								masterDetailFragment = activity.Fragment as IMasterDetailFragment;
							}
						}
						if (masterDetailFragment != null)
						{
							// Tablets open the target in the detail layout. Phones push a
							// NavigationContext onto the host's NavigationStack and open the
							// target in the master layout. Other device kinds leave the container
							// unset.
							NavigationOptions nonInitialNavOptions = new NavigationOptions();
							if (isMasterDetailNavigationV7)
							{
								// Only the V7 flavour honours the do-not-add-to-stack flag on this
								// route.
								nonInitialNavOptions.DoNotAddToNavigationStack = doNotAddToNavigationStack;
							}
							IApplicationService appService = ServiceProvider.GetService<IApplicationService>();
							if (appService != null)
							{
								IApplicationContext context = appService.GetContext();
								if (context != null)
								{
									if (context.Device.Kind == DeviceKind.Tablet)
									{
										if (masterDetailFragment.DetailLayoutId > 0)
										{
											nonInitialNavOptions.FragmentContainerId = masterDetailFragment.DetailLayoutId;
										}
									}
									else if (context.Device.Kind == DeviceKind.Phone)
									{
										NavigationContext navContext = new NavigationContext((INavigable)this.ViewModelInternal, navigationTarget);
										masterDetailFragment.NavigationStack.Push(navContext);
										if (masterDetailFragment.MasterLayoutId > 0)
										{
											nonInitialNavOptions.FragmentContainerId = masterDetailFragment.MasterLayoutId;
										}
									}
								}
							}
							IFragment fragment = (IFragment)masterDetailFragment;
							INavigable currentNavigable = (INavigable)this.ViewModelInternal;
							NavigationTarget navigationTarget1 = navigationTarget;
							NavigationOptions navigationOption = nonInitialNavOptions;
							fragment.Navigate(currentNavigable, navigationTarget1, navigationOption);
							ret = true;
						}
					}
					else
					{
						// On the plain route, the current activity hosts the target in its
						// fragment container.
						IFragmentActivity fragmentActivity = this.CurrentActivity as IFragmentActivity;
						if (fragmentActivity != null)
						{
							NavigationOptions nonInitialNavOptions = new NavigationOptions();
							// Unless the back stack is being cleared, a drawer whose centre view
							// model already has the target's type hands that existing instance to
							// the navigation instead of a new one.
							if ((!clearBackStackBeforeNavigation && fragmentActivity is IDrawerActivity))
							{
								ISupportViewModel vmActivity = fragmentActivity;
								if (vmActivity != null)
								{
									IDrawerViewModel centerViewModel = vmActivity.ViewModel as IDrawerViewModel;
									if (centerViewModel != null && centerViewModel.CenterViewModel != null && navigationTarget.Type == centerViewModel.CenterViewModel.GetType())
									{
										nonInitialNavOptions.ViewModel = centerViewModel.CenterViewModel;
										nonInitialNavOptions.DirectlySetViewModel = true;
									}
								}
							}
							// The drawer's side menu opens its screens as the drawer's centre, as a tap on its list does:
							// no back stack entry and no up button (the drawer toggle stays).
							IDrawerViewModel drawerOfMenu = (fragmentActivity as ISupportViewModel)?.ViewModel as IDrawerViewModel;
							bool fromDrawerMenu = fragmentActivity is IDrawerActivity && drawerOfMenu != null && drawerOfMenu.LeftViewModel == this.ViewModelInternal;
							if (fromDrawerMenu)
								navigationTarget.Parameter.AddPlatformFlag(Constants.DrawerNavigationFLag, true);
							nonInitialNavOptions.FragmentContainerId = 0;
							nonInitialNavOptions.DoNotAddToNavigationStack = doNotAddToNavigationStack || fromDrawerMenu;
							nonInitialNavOptions.ClearBackStack = clearBackStackBeforeNavigation || fromDrawerMenu;
							fragmentActivity.Navigate((INavigable)this.ViewModelInternal, navigationTarget, nonInitialNavOptions);
							// Removed after use, so a parameter reused later is added to the stack
							// again.
							navigationTarget.Parameter.Flags.Remove(Constants.DoNotAddToNavigationStackFlag);
							ret = true;
						}
					}
				}
				else
				{
					// Stored before launching; OnModalNavigationFinished later invokes it.
					this.ResultCallback = resultCallback;
					if ((this.CurrentActivity != null && viewContextType != null))
					{
						IActivity activity = this.CurrentActivity as IActivity;
						if (activity != null)
						{
							Bundle sharedElementsTransition = null;
							Dictionary<View, string> sharedElements = navigationTarget.Parameter.GetFlag(Constants.SharedElementsFlag) as Dictionary<View, string>;
							if (sharedElements != null)
							{
								List<Pair> sharedElementPairs = new List<Pair>();
								foreach (KeyValuePair<View, string> sharedElementPair in sharedElements)
								{
									sharedElementPairs.Add(Pair.Create(sharedElementPair.Key, sharedElementPair.Value));
								}
								if (sharedElementPairs.Count > 0)
								{
									sharedElementsTransition = ActivityOptionsCompat.MakeSceneTransitionAnimation(this.CurrentActivity, sharedElementPairs.ToArray()).ToBundle();
								}
							}
							Type savedViewContextType = viewContextType;
							// When the resolved type is not itself an IActivity, the intent
							// targets the container activity type from GetActivityContainerType
							// and carries the view-model type as a string key. Example: a target
							// type ItemViewModel that resolves to a fragment puts ItemViewModel's
							// ToString() in the FragmentType extra and records it in
							// NavigationTypes.
							bool isTargetFragment = typeof(IActivity).IsAssignableFrom(viewContextType);
							if (!isTargetFragment)
							{
								viewContextType = activity.GetActivityContainerType();
							}
							Intent intent = this.CreateIntent(navigationTarget, viewContextType);
							object itemPosition = navigationTarget.Parameter.GetFlag(Constants.ItemPositionFlag);
							if (itemPosition != null)
							{
								intent.PutExtra(Constants.ItemPositionFlag, (int)itemPosition);
							}
							if (savedViewContextType != viewContextType)
							{
								string dictionaryKey = navigationTarget.Type.ToString();
								if (!NavigationService.NavigationTypes.ContainsKey(dictionaryKey))
								{
									NavigationService.NavigationTypes.Add(dictionaryKey, navigationTarget.Type);
								}
								intent.PutExtra(Constants.FragmentType, dictionaryKey);
							}
							// Both launch paths use request code 1100 for the result.
							activity.LaunchActivityForResult(intent, 1100, sharedElementsTransition);
						}
						else
						{
							this.CurrentActivity.StartActivityForResult(this.CreateIntent(navigationTarget, viewContextType), 1100);
						}
						// Called right after the start with the type actually launched, which is
						// the container type when one was substituted.
						this.ProcessModalTransitionStyle(this.CurrentActivity, navigationTarget.Parameter.ModalTransitionStyle, viewContextType);
						ret = true;
					}
				}
			}
			// No route handled the target. A target without a Type gets a generic message;
			// otherwise the message names the type.
			if (!ret)
			{
				if (navigationTarget.Type == null)
				{
					throw new Exception("Navigation failed due to invalid navigation target.");
				}
				throw new Exception(string.Format("Navigation failed because the view context for the specified navigation target '{0}' cannot be found.", navigationTarget.Type));
			}
			return true;
		}

		/// <summary>
		/// Closing without a result reports Cancel.
		/// </summary>
		public virtual void Close()
		{
			NavigationResult result = new NavigationResult(NavigationResultAction.Cancel);
			this.Close(result);
		}

		/// <summary>
		/// Closes the view of ViewModelInternal, checking in order: an inline page, a modal chain,
		/// then the non-modal activity or fragment. isModal comes from the current activity's
		/// intent, so a non-initiator activity in a chain also counts as modal.
		/// </summary>
		public virtual void Close(NavigationResult result)
		{
			bool isModal = this.CurrentActivity.Intent.GetBooleanExtra(Constants.IsModalNavigationFlag, false);
			// A page opened from a list inside a screen closes back to that list: a page beside its list (a split's detail)
			// leaves the split as it is; a page pushed inside a modal screen goes back, as outside a modal; only the modal
			// screen's own view model closes the modal screen. Its caller's callback, if it gave one, gets the result.
			global::Android.Support.V4.App.Fragment page = this.CurrentFragment;
			IMasterDetailFragment split = page != null ? page.ParentFragment as IMasterDetailFragment : null;
			bool besideList = split != null && split.DetailFragment == page;
			global::Android.Support.V4.App.FragmentActivity modalActivity = isModal ? this.CurrentActivity as global::Android.Support.V4.App.FragmentActivity : null;
			// A page counts as pushed in a modal when the current fragment has no parent, the
			// modal activity's fragment back stack is not empty, and the closing view model is not
			// the modal activity's own.
			bool pushedInModal = modalActivity != null && page != null && page.ParentFragment == null && modalActivity.SupportFragmentManager.BackStackEntryCount > 0
				&& (modalActivity as ISupportViewModel)?.ViewModel != this.ViewModelInternal;
			if (besideList || pushedInModal)
			{
				IFragment closed = page as IFragment;
				// The callback is read from the page's target flags before the back press removes
				// the page, and it is called afterwards.
				Action<NavigationResult> callback = closed != null && closed.NavigationTarget != null ? closed.NavigationTarget.Parameter.GetFlag(Constants.ResultCallbackFlag) as Action<NavigationResult> : null;
				if (pushedInModal)
					modalActivity.OnBackPressed();
				if (callback != null)
					callback(result);
				return;
			}
			if (isModal)
			{
				// Dismisses the chain from the last slot down, skipping empty (0) slots. Every
				// entry except slot 0 gets a new Success result marked IsProgrammaticDismissed;
				// slot 0, the first activity recorded, gets the given result. Example: slots [A,
				// B, C, 0, …] dismiss C and B programmatically and A with the result. With
				// StaysModal, the loop stops after the top entry.
				NavigationService.ModalNavigationResult = result;
				int[] modalInstanceIds = this.CurrentActivity.Intent.GetIntArrayExtra(Constants.ModalInstancesFlag);
				string[] modalInstanceIdentifiers = this.CurrentActivity.Intent.GetStringArrayExtra(Constants.ModalInstanceIdentifiersFlag);
				bool flag = true;
				for (int i = modalInstanceIds.Length - 1; i >= 0; i--)
				{
					NavigationResult modifiedResult = result;
					if (modalInstanceIds[i] != 0)
					{
						if (i != 0)
						{
							modifiedResult = new NavigationResult(NavigationResultAction.Success)
							{
								IsProgrammaticDismissed = true
							};
						}
						IViewContext viewContext = BindingManager.GetViewContext(modalInstanceIds[i]);
						// Only the top entry sets Sender of ModalNavigationResult. It falls back
						// to the current activity when its hash code no longer resolves, and that
						// activity must then implement ISupportViewModel.
						if (flag)
						{
							if (viewContext == null)
							{
								viewContext = this.CurrentActivity as IViewContext;
							}
							if (viewContext != null)
							{
								NavigationService.ModalNavigationResult.Sender = ((ISupportViewModel)viewContext).ViewModel;
							}
						}
						if (viewContext != null)
						{
							viewContext.OnViewDismissed(modifiedResult);
						}
						else
						{
							// A view that cannot be resolved is queued by its Id in
							// PendingViewDismissal instead; null or empty Ids and Ids already
							// queued are skipped.
							string instanceId = modalInstanceIdentifiers[i];
							if ((string.IsNullOrEmpty(instanceId) || NavigationService.PendingViewDismissal.Contains(instanceId) ? false : true))
							{
								NavigationService.PendingViewDismissal.Add(instanceId);
							}
						}
						if (flag)
						{
							flag = false;
							if (result.StaysModal)
							{
								break;
							}
						}
					}
				}
				return;
			}
			// For a non-modal fragment inside an IFragmentActivity whose State is not NotPosted,
			// the close is deferred by setting HasPendingClose; otherwise the back press pops it.
			// With no fragment, the activity finishes.
			if (!(this.CurrentActivity is IContentPresenter))
			{
				if (this.CurrentFragment != null)
				{
					bool runFinishMethods = true;
					IFragmentActivity fragmentActivity = this.CurrentActivity as IFragmentActivity;
					if ((fragmentActivity != null && fragmentActivity.State != ActivityState.NotPosted))
					{
						runFinishMethods = false;
						fragmentActivity.HasPendingClose = true;
					}
					if (runFinishMethods)
					{
						this.CurrentActivity.OnBackPressed();
						return;
					}
				}
				else
				{
					this.CurrentActivity.Finish();
				}
			}
			else
			{
				// An IContentPresenter activity is backed out of only when the result has
				// StaysModal set; otherwise nothing happens.
				if (!result.StaysModal)
				{
					return;
				}
				this.CurrentActivity.OnBackPressed();
			}
		}
	}
}

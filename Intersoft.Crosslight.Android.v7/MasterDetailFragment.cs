using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Support.V4.App;
using Android.Transitions;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android.Infrastructure;

namespace Intersoft.Crosslight.Android.v7 {
	/// <summary>
	/// Stores and manages fragments which supports one master list and a single detail entry.
	/// </summary>
	public abstract class MasterDetailFragment<TMasterViewModel> : Fragment<TMasterViewModel>, IMasterDetailFragment, IFragment, IMasterDetailFragmentCompat where TMasterViewModel : class, IViewModel {
		/// <summary>
		/// Constructor and implementation
		/// </summary>
		public MasterDetailFragment() {
		}

		/// <summary>
		/// Constructor and implementation
		/// </summary>
		/// <param name="viewModel"></param>
		public MasterDetailFragment(TMasterViewModel viewModel)
			: base(viewModel) {
		}

		/// <summary>
		/// Constructor and implementation
		/// </summary>
		protected MasterDetailFragment(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
			: base(intPtr, handleOwnership) {
		}

		/// <summary>
		/// Specifies whether immediate child fragments should be added to the navigation stack. Results in being able and not being able to navigate back respectively.
		/// </summary>
		public bool DoNotAddChildNavigationToBackStack { get; set; }

		/// <summary>
		/// Specifies whether the empty detail view model should be skip instantiation.
		/// </summary>
		public bool DontUseEmptyViewModel { get; set; }

		/// <summary>
		/// Specifies whether detail view model should be cached when it navigates away.
		/// </summary>
		public bool CacheDetailViewModel { get; set; }

		/// <summary>
		/// Gets the content identifier.
		/// </summary>
		/// <value>The content identifier.</value>
		protected override int ContentLayoutId {
			get { return Resource.Layout.master_detail_fragment; }
		}

		/// <summary>
		/// Gets a value indicating whether this fragment handles navigation itself.
		/// </summary>
		protected override bool ShouldHandleNavigation {
			get { return false; }
		}

		/// <summary>
		/// Gets the detail fragment.
		/// </summary>
		/// <value>The detail fragment.</value>
		internal IFragment DetailFragment {
			get { return this.ChildFragmentManager.FindFragmentById(DetailLayoutId) as IFragment; }
		}

		/// <summary>
		/// Gets the detail layout identifier.
		/// </summary>
		/// <value>The detail layout identifier.</value>
		protected virtual int DetailLayoutId {
			get { return Resource.Id.detail_frame; }
		}

		/// <summary>
		/// Gets or sets the type of the empty detail fragment to be used when no navigation target is specified on initialization.
		/// </summary>
		public Type EmptyDetailFragmentType { get; set; }

		/// <summary>
		/// Gets the master fragment.
		/// </summary>
		/// <value>The master fragment.</value>
		internal IFragment MasterFragment {
			get { return this.ChildFragmentManager.FindFragmentById(this.MasterLayoutId) as IFragment; }
		}

		/// <summary>
		/// Gets the master layout identifier.
		/// </summary>
		/// <value>The master layout identifier.</value>
		protected virtual int MasterLayoutId {
			get { return Resource.Id.master_frame; }
		}

		/// <summary>
		/// Finalizes the fragment transaction appropriately at <see cref="Navigate(Intersoft.Crosslight.INavigable,Intersoft.Crosslight.NavigationTarget,Intersoft.Crosslight.Android.NavigationOptions,Intersoft.Crosslight.Android.NavigationContext)"/>. Sets up the transition elements
		/// which has been supplied to <see cref="NavigationParameter.NavigationTargetKind"/>. 
		/// </summary>
		/// <param name="fragmentTransaction">The fragment transaction.</param>
		/// <param name="navigationTarget">The <see cref="NavigationTarget"/> object.</param>
		/// <param name="navigationOptions">The <see cref="NavigationOptions"/> object.</param>
		/// <param name="navigationContext">The <see cref="NavigationContext"/> object.</param>
		/// <param name="fragment">The resolved <see cref="global::Android.Support.V4.App.Fragment"/> object.</param>
		internal virtual void FinalizeFragmentTransaction(FragmentTransaction fragmentTransaction, NavigationTarget navigationTarget, NavigationOptions navigationOptions, NavigationContext navigationContext, global::Android.Support.V4.App.Fragment fragment) {
			if (navigationTarget != null) {
				if (navigationTarget.Parameter != null) {
					// The item position flag must hold a boxed int; any other type makes the cast
					// throw.
					object itemPositionFlag = navigationTarget.Parameter.GetFlag (Crosslight.Android.Constants.ItemPositionFlag);
					if (itemPositionFlag != null) {
						var fragmentBase = fragment as FragmentBase;
						if (fragmentBase != null)
							fragmentBase.ItemPosition = (int)itemPositionFlag;
					}

					var sharedElements = navigationTarget.Parameter.GetFlag (Crosslight.Android.Constants.SharedElementsFlag) as Dictionary<global::Android.Views.View,
						                                                                                   string>;
					// The same transition set is used for entering and returning, so the image
					// animates both ways. Each entry pairs a view with its transition name.
					if (sharedElements != null && sharedElements.Any()) {
						foreach (var kvp in sharedElements) {
							fragmentTransaction.AddSharedElement (kvp.Key, kvp.Value);
						}

						TransitionSet transitionSet = new TransitionSet();
						transitionSet.AddTransition (new ChangeBounds ());
						transitionSet.AddTransition (new ChangeClipBounds ());
						transitionSet.AddTransition (new ChangeTransform ());
						transitionSet.AddTransition (new ChangeImageTransform ());
						fragment.SharedElementEnterTransition = transitionSet;
						fragment.SharedElementReturnTransition = transitionSet;
					}
				}
			}

			// Always replaces the container contents, whether or not shared elements were given.
			fragmentTransaction.Replace (navigationOptions.FragmentContainerId, fragment);
		}

		/// <summary>
		/// Called when the fragment is no longer in use.  This is called
		/// after <see cref="global::Android.Support.V4.App.Fragment.OnStop" /> and before <see cref="global::Android.Support.V4.App.Fragment.OnDetach" />.
		/// </summary>
		public override void OnDestroy() {
			// On recreation the child fragments are kept so they can be reattached.
			if (IsRecreating) {
				base.OnDestroy ();
				return;
			}

			IFragment masterFragment = this.MasterFragment;
			if (masterFragment != null)
				this.MasterFragment.DisposeFragment ();

			IFragment detailFragment = this.DetailFragment;
			if (detailFragment != null)
				this.DetailFragment.DisposeFragment ();

			base.OnDestroy ();
		}

		/// <summary>
		/// Navigates to the target passed in the <paramref name="navigationTarget"/>.
		/// </summary>
		/// <remarks>
		/// Detail navigation honors <see cref="DoNotAddChildNavigationToBackStack"/>.
		/// </remarks>
		/// <param name="sender"></param>
		/// <param name="navigationTarget"></param>
		/// <param name="navigationOptions"></param>
		internal override void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions) {
			// A null target, parameter or options skips the detail back stack setting.
			if (navigationTarget != null && navigationTarget.Parameter != null && navigationOptions != null && navigationTarget.Parameter.NavigationTargetKind == NavigationTargetKind.Detail)
				navigationOptions.DoNotAddToNavigationStack = this.DoNotAddChildNavigationToBackStack;

			if (navigationTarget != null && navigationOptions != null)
				this.Navigate (sender, navigationTarget, navigationOptions, new NavigationContext (sender, navigationTarget));
		}

		/// <summary>
		/// Navigates to the specified target.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="navigationTarget"></param>
		/// <param name="navigationOptions"></param>
		/// <param name="navigationContext"></param>
		public virtual void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions, NavigationContext navigationContext) {
			// A fragment supplied by the caller is used as is. Otherwise one is resolved from the
			// target, and a target with no view found is silently ignored.
			if (navigationContext.Fragment == null)
				navigationContext.Fragment = this.ResolveFragment (navigationContext.NavigationTarget);

			var fragment = navigationContext.Fragment;
			if (fragment != null) {
				
				if (navigationOptions.ClearBackStack)
					this.ChildFragmentManager.ClearBackStack ();
				
				navigationContext.NavigationTarget = navigationTarget;

				// Zero or negative container ids fall back to the detail pane.
				if (navigationOptions.FragmentContainerId <= 0)
					navigationOptions.FragmentContainerId = DetailLayoutId;

				var fragmentTransaction = this.ChildFragmentManager.BeginTransaction ();
				this.FinalizeFragmentTransaction (fragmentTransaction, navigationTarget, navigationOptions, navigationContext, (global::Android.Support.V4.App.Fragment)fragment);
				// Back stack entries are only added for navigations with a sender. The hash code
				// makes each entry name distinct per fragment instance.
				if (sender != null && !navigationOptions.DoNotAddToNavigationStack)
					fragmentTransaction.AddToBackStack ("Fragment:" + fragment.GetHashCode ());
				fragmentTransaction.Commit ();
				
				// The view model is set and the fragment attached after Commit, which applies
				// asynchronously, so the fragment may not be added yet.
				if (navigationOptions.DirectlySetViewModel && navigationOptions.ViewModel != null)
					fragment.SetViewModel (navigationOptions.ViewModel);
				
				fragment.NavigationTarget = navigationTarget;
				fragment.OnAttached (sender);
			}
		}

		/// <summary>
		/// Navigates to the detail portion of this <see cref="MasterDetailFragment{TMasterViewModel}"/>.
		/// </summary>
		internal virtual void NavigateDetail() {
			// With no detail target, the detail pane shows EmptyDetailFragment or the configured
			// EmptyDetailFragmentType. That type needs a public parameterless constructor and must
			// implement IFragment.
			NavigationTarget navigationTarget = new NavigationTarget (typeof(EmptyDetailViewModel));
			
			NavigationOptions navigationOptions = new NavigationOptions {
				FragmentContainerId = this.DetailLayoutId,
				DoNotAddToNavigationStack = true
			};

			NavigationContext navigationContext = new NavigationContext (this.ViewModel as INavigable, navigationTarget);
			if (this.EmptyDetailFragmentType != null)
				navigationContext.Fragment = Activator.CreateInstance (this.EmptyDetailFragmentType) as IFragment;
			else
				navigationContext.Fragment = new EmptyDetailFragment ();

			this.Navigate (this.ViewModel as INavigable, navigationTarget, navigationOptions, navigationContext);
		}

		/// <summary>
		/// Navigates to the master portion of this <see cref="MasterDetailFragment{TMasterViewModel}"/>.
		/// </summary>
		private void NavigateMaster() {
			NavigationTarget navigationTarget = new NavigationTarget (this.ViewModel.GetType());
			
			// The master reuses this fragment's own view model rather than creating one, and is
			// kept off the back stack.
			NavigationOptions navigationOptions = new NavigationOptions {
				FragmentContainerId = this.MasterLayoutId,
				DoNotAddToNavigationStack = true,
				DirectlySetViewModel = true,
				ViewModel = this.ViewModel
			};
			
			NavigationContext navigationContext = new NavigationContext (this.ViewModel as INavigable, navigationTarget);
			
			this.Navigate (this.ViewModel as INavigable, navigationTarget, navigationOptions, navigationContext);
		}

		/// <summary>
		/// Called when the view previously created by <see cref="global::Android.Support.V4.App.Fragment.OnCreateView" /> has been fully created and attached to the fragment.
		/// This is called between <see cref="global::Android.Support.V4.App.Fragment.OnCreateView" /> and <see cref="global::Android.Support.V4.App.Fragment.OnActivityCreated" />.
		/// </summary>
		protected override void OnViewCreated() {
			bool isRecreating = this.IsCreated;
			
			// A recreated view only rebuilds its children when ShouldRecreate allows it; otherwise
			// the existing children are kept.
			if (isRecreating) {
				if (!this.ShouldRecreate)
					return;
			}

			base.OnViewCreated ();
			
			if (this.InitializeComponentsAfterViewCreated) {
				// Master is always navigated before detail, in both paths, so the detail never
				// appears without its master.
				ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() => {
                    this.NavigateMaster();
                    this.NavigateDetail();
				}, InitializeComponentsDelayTimeout);
			}
			else {
				this.NavigateMaster();
				this.NavigateDetail ();
			}
		}

		/// <summary>
		/// Resolves the fragment for the specified <see cref="NavigationTarget"/>.
		/// </summary>
		/// <param name="navigationTarget"></param>
		/// <returns></returns>
		internal virtual IFragment ResolveFragment(NavigationTarget navigationTarget) {
			if (navigationTarget != null) {
				Type fragmentContextType = this.ResolveFragmentContextType (navigationTarget);
				if (fragmentContextType != null)
					return Activator.CreateInstance (fragmentContextType) as IFragment;
			}
			
			return null;
		}

		/// <summary>
		/// Resolves the fallback fragment <see cref="Type"/> associated with a view model.
		/// </summary>
		/// <param name="navigationTarget"></param>
		/// <returns></returns>
		internal virtual Type ResolveFragmentContextType(NavigationTarget navigationTarget) {
			// Only view types that are activities or master-detail fragments are ruled out, since
			// neither can be hosted as a child fragment here.
			Type annotatedType = ApplicationManager.FindViewContextType (navigationTarget, new Type[]{
				typeof(global::Android.App.Activity),
				typeof(IMasterDetailFragment)
			}, false);

			Type specifiedType;
			if ((specifiedType = annotatedType) != null)
				return specifiedType;

			return null;
		}
		
		/// <summary>
		/// This layout keeps no child list view model or navigation stack of its own, so these
		/// members throw.
		/// </summary>
		IViewModel IMasterDetailFragment.ActiveChildListViewModel {
			get { throw new NotSupportedException (); }
			set { throw new NotSupportedException (); }
		}
		
		/// <summary>
		/// The setters ignore assigned values; master and detail are always read back from the
		/// child fragment manager.
		/// </summary>
		IFragment IMasterDetailFragment.DetailFragment {
			get { return this.DetailFragment; }
			set { }
		}

		int IMasterDetailFragment.DetailLayoutId {
			get { return this.DetailLayoutId; }
		}
		
		IFragment IMasterDetailFragment.MasterFragment {
			get { return this.MasterFragment; }
			set { }
		}


		int IMasterDetailFragment.MasterLayoutId {
			get { return this.MasterLayoutId; }
		}

		Stack<NavigationContext> IMasterDetailFragment.NavigationStack {
			get { throw new NotSupportedException (); }
		}

		void IMasterDetailFragmentCompat.NavigateEmptyDetail() {
			this.NavigateDetail ();
		}

		global::Android.OS.Bundle IFragment.Arguments {
			get { return base.Arguments; }
			set { base.Arguments = value; }
		}
	}
}

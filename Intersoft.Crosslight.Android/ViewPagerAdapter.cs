/*
 * Supplies pages to a support-library view pager from a multi-page view model, one page per
 * navigation item. GetItem reuses a fragment cached for the item, or creates one from the item's
 * target type. A new fragment is given the cached view model when one exists, then cached and
 * notified of its attachment. Page titles come from the item titles, and SaveState keeps the base
 * state bundle in State. Count and GetItem throw when no view model was given, which includes an
 * adapter built from a Java reference.
 */
namespace Intersoft.Crosslight.Android
{
	using System;
	using System.Collections.Generic;
	
	using global::Android.OS;
	using global::Android.Util;
    using global::Android.Views;
    using global::Android.Widget;
    using global::Android.Support.V4.App;

    public class ViewPagerAdapter : FragmentStatePagerAdapter
    {
        private FragmentManager fragmentManager;
        private IMultiPageViewModel viewModel;
        private Dictionary<Type, Fragment> fragmentInstances = new Dictionary<Type, Fragment>();

        public ViewPagerAdapter(FragmentManager fragmentManager, IMultiPageViewModel viewModel)
            : base(fragmentManager)
        {
            this.FragmentManager = fragmentManager;
            this.ViewModel = viewModel;
        }

        protected ViewPagerAdapter(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        FragmentManager FragmentManager
        {
            get { return fragmentManager; }
            set { fragmentManager = value; }
        }

        /// <summary>
        /// Created on first insertion in GetItem if it is still null.
        /// </summary>
        internal Dictionary<NavigationItem, Fragment> CachedFragments { get; set; }

        /// <summary>
        /// GetItem reads this without a null check once it creates a fragment, so it must be set
        /// before the first new page is requested.
        /// </summary>
        internal Dictionary<NavigationItem, IViewModel> CachedViewModels { get; set; }

        IMultiPageViewModel ViewModel
        {
            get { return viewModel; }
            set { viewModel = value; }
        }

        public override int Count
        {
            get
            {
                // The page count equals the number of navigation items, so three items give three
                // pages.
                if (this.ViewModel != null)
                    return ViewModel.Items.Length;

                throw new Exception("View model with type IMultiplePageViewModel is not specified.");
            }
        }

        public override Fragment GetItem(int position)
        {
            if (this.ViewModel != null)
            {
                Fragment fragment = null;
                NavigationItem navigationItem = this.ViewModel.Items[position];
                
                // A cached fragment is returned as-is, with no view model reassignment and no
                // second attach notification.
                if (CachedFragments != null && CachedFragments.ContainsKey(navigationItem)) {
					fragment = CachedFragments[navigationItem];
				} else {
					// A target with no resolvable type leaves fragment null and ends in the
					// exception below.
					Type fragmentContextType = ResolveFragmentContextType(navigationItem.Target);
					
					if (fragmentContextType != null) {
                		fragment = Activator.CreateInstance(fragmentContextType) as Fragment;
                	}
					
					if (fragment != null) {
						
						// Only a fragment with a cached view model for this item gets the view
						// model, target and item assigned; otherwise it is cached without them.
						if (CachedViewModels.ContainsKey(navigationItem)) {
							IViewModel vm = CachedViewModels[navigationItem];
							
							IFragment frag = fragment as IFragment;
                        	
                        	if (frag != null) {
                            	frag.SetViewModel(vm);
                            	frag.NavigationTarget = navigationItem.Target;
                            	frag.NavigationItem = navigationItem;
                        	}
						}
						
						if (CachedFragments == null) {
							CachedFragments = new Dictionary<NavigationItem, Fragment>();
						}
						
						// Caching here makes later requests for the same item return this same
						// instance.
						CachedFragments[navigationItem] = fragment;
					
						var nameFragment = (fragment as IFragment);
					
						// A fragment type that does not implement IFragment is not notified
						// of the attachment.
						if (nameFragment != null)
							nameFragment.OnAttached(ViewModel as INavigable);
					}
				}
					
				if (fragment == null)
				{
					throw new Exception("Can not found fragment type.");
				}
				
				return fragment;
				}

            throw new Exception("View model with type IMultiplePageViewModel is not specified.");
        }
        
        public override IParcelable SaveState ()
		{
			// The base state is stored so internal code can read it later through State.
			State = base.SaveState() as Bundle;
			
			return State;
		}
        
        public NavigationItem GetNavigationItem(int position)
        {
            // Without a view model this returns null rather than throwing, but an out-of-range
            // position still throws from the array index.
            if (this.ViewModel != null)
                return this.ViewModel.Items[position];
            
            return null;
        }
     
        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            if (this.ViewModel != null)
            {
                NavigationItem navigationItem = GetNavigationItem(position);
                
                // A null entry in the items array falls back to the base title.
                if (navigationItem != null)
                    return new Java.Lang.String(navigationItem.Title);
            }
            
            return base.GetPageTitleFormatted(position);
        }

        internal Bundle State { get; set; }

        // Resolves the fragment context type.
        private Type ResolveFragmentContextType(NavigationTarget navigationTarget)
        {
            // The first lookup passes both Activity and IListFragment as candidate types, and its
            // result is returned if not null. Otherwise, a second lookup with Activity alone is
            // returned, and that result may still be null.
            Type contextType = ApplicationManager.FindViewContextType(navigationTarget,
                new Type[] { typeof(global::Android.App.Activity), typeof(IListFragment) }, false);

            if (contextType != null)
            {
                return contextType;
            }

            // Return the first activity when no custom context is set.
            return ApplicationManager.FindViewContextType(navigationTarget,
                typeof(global::Android.App.Activity), false);
        }
    }
}

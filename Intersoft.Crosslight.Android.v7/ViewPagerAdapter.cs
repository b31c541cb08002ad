/*
 * Supplies one page fragment per item of a multi-page view model. GetItem resolves the item's
 * target to a fragment type through ApplicationManager and creates the fragment. If it is a
 * Crosslight fragment, GetItem hands it the item, the target and the view model. Each fragment is
 * cached per item, so later requests return the same instance. Titles come from the items, and
 * SaveState keeps the base adapter's saved state as a Bundle.
 */
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;

namespace Intersoft.Crosslight.Android.v7
{
	public class ViewPagerAdapter : FragmentStatePagerAdapter
	{
		private System.Collections.Generic.Dictionary<Intersoft.Crosslight.NavigationItem, global::Android.Support.V4.App.Fragment> cachedFragments;
		private global::Android.OS.Bundle state;
		private Intersoft.Crosslight.IMultiPageViewModel viewModel;
		public ViewPagerAdapter (global::Android.Support.V4.App.FragmentManager fragmentManager, Intersoft.Crosslight.IMultiPageViewModel viewModel) : base (fragmentManager)
		{
			ViewModel = viewModel;
			CachedFragments = new System.Collections.Generic.Dictionary<Intersoft.Crosslight.NavigationItem, global::Android.Support.V4.App.Fragment>();
		}
		/// <summary>
		/// Used when the runtime wraps an existing Java object. The view model and cache stay null,
		/// so Count is 0 and GetItem returns null.
		/// </summary>
		protected ViewPagerAdapter (System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		public System.Collections.Generic.Dictionary<Intersoft.Crosslight.NavigationItem, global::Android.Support.V4.App.Fragment> CachedFragments
		{
			get
			{
				return cachedFragments;
			}
			internal set
			{
				cachedFragments = value;
			}
		}
		public override int Count
		{
			get
			{
				if (ViewModel != null)
				{
					return ViewModel.Items.Length;
				}
				return 0;
			}
		}
		public global::Android.OS.Bundle State
		{
			get
			{
				return state;
			}
			private set
			{
				state = value;
			}
		}
		public Intersoft.Crosslight.IMultiPageViewModel ViewModel
		{
			get
			{
				return viewModel;
			}
			private set
			{
				viewModel = value;
			}
		}
		public override global::Android.Support.V4.App.Fragment GetItem (int position)
		{
			if (ViewModel != null)
			{
				// Position indexes Items directly, so it must be below Count.
				Intersoft.Crosslight.NavigationItem navigationItem = ViewModel.Items[position];
				global::Android.Support.V4.App.Fragment fragment;
				// CachedFragments is created by the constructor and may be replaced through its
				// internal setter before the first page is requested.
				if (CachedFragments.ContainsKey(navigationItem))
				{
					fragment = CachedFragments[navigationItem];
				}
				else
				{
					// Null when no type is found or the type is not a Fragment; that null is
					// cached and returned like any fragment.
					fragment = ResolveFragment(navigationItem);
					Intersoft.Crosslight.Android.IFragment fragment2 = fragment as Intersoft.Crosslight.Android.IFragment;
					if (fragment2 != null)
					{
						// Navigation data is set before OnAttached and before caching, so a
						// fragment is wired before it is stored. OnAttached gets null if the view
						// model is not INavigable.
						fragment2.NavigationItem = navigationItem;
						fragment2.NavigationTarget = navigationItem.Target;
						fragment2.OnAttached (ViewModel as Intersoft.Crosslight.INavigable);
					}
					CachedFragments.Add(navigationItem, fragment);
				}
				return fragment;
			}
			return null;
		}
		public override Java.Lang.ICharSequence GetPageTitleFormatted (int position)
		{
			if (ViewModel != null)
			{
				Intersoft.Crosslight.NavigationItem navigationItem = ViewModel.Items[position];
				if (navigationItem != null)
				{
					return new Java.Lang.String(navigationItem.Title);
				}
			}
			// Falls back to the base title when the item slot is null.
			return base.GetPageTitleFormatted(position);
		}
		private global::Android.Support.V4.App.Fragment ResolveFragment (Intersoft.Crosslight.NavigationItem navigationItem)
		{
			System.Type type = this.ResolveFragmentType(navigationItem.Target);
			if (type != null)
			{
				return System.Activator.CreateInstance(type) as global::Android.Support.V4.App.Fragment;
			}
			return null;
		}
		private System.Type ResolveFragmentType (Intersoft.Crosslight.NavigationTarget navigationTarget)
		{
			return Intersoft.Crosslight.ApplicationManager.FindViewContextType(navigationTarget, typeof(global::Android.App.Activity), false);
		}
		public override global::Android.OS.IParcelable SaveState ()
		{
			global::Android.OS.IParcelable parcelable = base.SaveState();
			// State is null when the base state is not a Bundle; the same object is returned to
			// the pager.
			State = (parcelable as global::Android.OS.Bundle);
			return State;
		}
	}
}

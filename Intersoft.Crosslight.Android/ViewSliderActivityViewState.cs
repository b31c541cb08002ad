/*
 * Fragment activity view state for a view slider, holding fragment and view model caches, a
 * separate CachedFakeFragments cache, and a Bundle of adapter state. All members are set only
 * inside this assembly.
 */
using Android.OS;
using Android.Support.V4.App;
using System.Collections.Generic;
namespace Intersoft.Crosslight.Android
{
	public class ViewSliderActivityViewState : FragmentActivityViewState
	{
		/// <summary>
		/// Keys are typed as object rather than NavigationItem, so any value usable as a dictionary
		/// key can identify a slide.
		/// </summary>
		private Dictionary<object, Fragment> cachedFragments;
		/// <summary>
		/// A second fragment cache with the same key type, kept apart from CachedFragments.
		/// </summary>
		private Dictionary<object, Fragment> cachedFakeFragments;
		private Dictionary<object, IViewModel> cachedViewModels;
		private Bundle adapterState;
		public Dictionary<object, Fragment> CachedFragments
		{
			get
			{
				return this.cachedFragments;
			}
			internal set
			{
				this.cachedFragments = value;
			}
		}
		public Dictionary<object, Fragment> CachedFakeFragments
		{
			get
			{
				return this.cachedFakeFragments;
			}
			internal set
			{
				this.cachedFakeFragments = value;
			}
		}
		public Dictionary<object, IViewModel> CachedViewModels
		{
			get
			{
				return this.cachedViewModels;
			}
			internal set
			{
				this.cachedViewModels = value;
			}
		}
		public Bundle AdapterState
		{
			get
			{
				return this.adapterState;
			}
			internal set
			{
				this.adapterState = value;
			}
		}
	}
}

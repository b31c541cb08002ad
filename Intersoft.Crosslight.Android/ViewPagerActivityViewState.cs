/*
 * Fragment activity view state for a view pager. It holds cached fragments and view models keyed
 * by navigation item, plus a Bundle with the pager adapter's saved state. All setters are
 * internal, so only this assembly assigns them.
 */
using Android.OS;
using Android.Support.V4.App;
using System.Collections.Generic;
namespace Intersoft.Crosslight.Android
{
	public class ViewPagerActivityViewState : FragmentActivityViewState
	{
		private Dictionary<NavigationItem, Fragment> cachedFragments;
		private Dictionary<NavigationItem, IViewModel> cachedViewModels;
		private Bundle adapterState;
		public Dictionary<NavigationItem, Fragment> CachedFragments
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
		public Dictionary<NavigationItem, IViewModel> CachedViewModels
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

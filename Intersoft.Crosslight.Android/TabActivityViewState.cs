/*
 * Fragment activity view state for tabbed screens. It keeps two dictionaries keyed by navigation
 * item, one holding the cached support-library fragment and one the cached view model of each
 * item.
 */
using Android.Support.V4.App;
using System.Collections.Generic;
namespace Intersoft.Crosslight.Android
{
	public class TabActivityViewState : FragmentActivityViewState
	{
		private Dictionary<NavigationItem, Fragment> cachedFragments;
		private Dictionary<NavigationItem, IViewModel> cachedViewModels;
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
	}
}

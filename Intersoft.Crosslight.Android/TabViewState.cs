/*
 * Holds the same per-navigation-item caches of fragments and view models as the tab activity
 * state, but derives directly from ViewState, so it has no fragment view state or navigation
 * stack.
 */
using Android.Support.V4.App;
using System.Collections.Generic;
namespace Intersoft.Crosslight.Android
{
	public class TabViewState : ViewState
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

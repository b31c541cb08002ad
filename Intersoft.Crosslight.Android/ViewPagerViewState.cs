/*
 * View pager state derived directly from ViewState: cached fragments and view models per
 * navigation item and a Bundle of adapter state. Unlike the activity variant, it carries no
 * fragment view state or navigation stack, and its setters are internal.
 */
using Android.OS;
using Android.Support.V4.App;
using System.Collections.Generic;
namespace Intersoft.Crosslight.Android
{
	public class ViewPagerViewState : ViewState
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

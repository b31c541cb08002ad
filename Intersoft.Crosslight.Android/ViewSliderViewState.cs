using Android.OS;
using Android.Support.V4.App;
using System.Collections.Generic;
namespace Intersoft.Crosslight.Android
{
	/// <summary>
	/// View slider state derived directly from ViewState, with object-keyed caches for fragments,
	/// CachedFakeFragments and view models, plus a Bundle of adapter state. It has no fragment view
	/// state or navigation stack, and its setters are internal.
	/// </summary>
	public class ViewSliderViewState : ViewState
	{
		/// <summary>
		/// Object keys let any hashable value identify an entry; the same key type is shared by all
		/// three caches.
		/// </summary>
		private Dictionary<object, Fragment> cachedFragments;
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

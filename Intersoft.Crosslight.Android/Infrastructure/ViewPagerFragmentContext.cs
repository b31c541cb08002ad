/*
 * Fragment context that preserves a ViewPagerViewState across configuration changes, without
 * copying fragment containers as the base does.
 */
using Android.Support.V4.App;
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Utilities;

namespace Intersoft.Crosslight.Android.Infrastructure
{
	internal class ViewPagerFragmentContext : FragmentContext
	{

		#region Methods

		internal override ViewState CreateViewState()
		{
			return new ViewPagerViewState();
		}
		#endregion

	}
}

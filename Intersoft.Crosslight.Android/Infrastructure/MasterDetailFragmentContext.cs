/*
 * Fragment context that skips navigation setup entirely: no navigation-started call and no service
 * disposal.
 */
using Android.Support.V4.App;

namespace Intersoft.Crosslight.Android.Infrastructure
{
	internal class MasterDetailFragmentContext : FragmentContext
	{
		#region Methods

		internal override void InitializeNavigation()
		{
			// Do nothing...
		}
		#endregion
	}
}

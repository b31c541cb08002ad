/*
 * Fragment context whose CreateViewState always returns a new, unpopulated TabViewState.
 */
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.Infrastructure;

namespace Intersoft.Crosslight.Android.v7
{
    internal class TabFragmentContext : FragmentContext
    {
        internal override ViewState CreateViewState()
        {
            return new TabViewState();
        }
    }
}

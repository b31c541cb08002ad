/*
 * Keeps cached route data alive across the fragment host's non-configuration state.
 * CreateViewState packs the routes and the base fragment containers into a RouteCacheViewState.
 * OnRestoreNonConfigurationInstance lets the base class restore its part first, then copies the
 * routes back into this context.
 */
using Android.OS;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.Infrastructure;
using Intersoft.Crosslight.UI.Android;
using System.Collections.Generic;

internal class RouteCacheContext : FragmentContext
{
    internal class RouteCacheViewState : FragmentViewState
    {
        private IEnumerable<RouteData> cachedRoutes;
        internal IEnumerable<RouteData> CachedRoutes
        {
            get
            {
                return this.cachedRoutes;
            }
            set
            {
                this.cachedRoutes = value;
            }
        }
    }
    private IEnumerable<RouteData> cachedRoutes;
    internal IEnumerable<RouteData> CachedRoutes
    {
        get
        {
            return this.cachedRoutes;
        }
        set
        {
            this.cachedRoutes = value;
        }
    }
    internal override Intersoft.Crosslight.Android.ViewState CreateViewState()
    {
        // Only the reference to the route sequence is stored, so the context and the saved state
        // share the same enumerable.
        return new RouteCacheContext.RouteCacheViewState
        {
            CachedRoutes = this.CachedRoutes,
            FragmentContainers = base.FragmentContainers
        };
    }
    internal override void OnRestoreNonConfigurationInstance(Intersoft.Crosslight.Android.ViewState viewState)
    {
        base.OnRestoreNonConfigurationInstance(viewState);
        // The state passed in is expected to be the RouteCacheViewState that CreateViewState
        // built.
        RouteCacheContext.RouteCacheViewState routeCacheViewState = viewState as RouteCacheContext.RouteCacheViewState;
        this.CachedRoutes = routeCacheViewState.CachedRoutes;
    }
}

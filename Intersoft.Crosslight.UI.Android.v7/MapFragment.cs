/*
 * Hosts a Google Maps MapView inside a Crosslight fragment bound to a view model, forwards the
 * fragment lifecycle to that map view and applies map options taken from overridable properties.
 * The map view's saved bundle is read in OnViewCreated(View, Bundle), set before the base call and
 * cleared after it, so only InitializeMapView runs made during that call can pass it to
 * MapView.OnCreate. Drawn routes survive a configuration change through the retained ViewState:
 * OnRetainNonConfigurationInstance reads them from the map view, and
 * OnRestoreNonConfigurationInstance stores them in CachedRoutes. InitializeMapView then hands them
 * back when the fragment is rotated. Marker and polyline adapters attached to the map view are
 * detached and disposed when the view is disposed.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Maps;
using Android.OS;
using Android.Views;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.Infrastructure;
using Intersoft.Crosslight.Android.v7;

namespace Intersoft.Crosslight.UI.Android.v7
{
	public class MapFragment<TViewModel> : Intersoft.Crosslight.Android.v7.Fragment<TViewModel>
		where TViewModel : class, IViewModel
	{
		private MapView mapView;
		/// <summary>
		/// Routes restored from retained state; kept only until InitializeMapView passes them to a
		/// rotated map view, then set to null.
		/// </summary>
		private IEnumerable<RouteData> cachedRoutes;

		#region Public Properties

		/// <summary>
		/// Null when the activity has no view with MapViewId, which is why each lifecycle
		/// forwarding checks it first.
		/// </summary>
		public MapView MapView
		{
			get { return mapView; }
			private set { mapView = value; }
		}

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.map_fragment; }
		}

		protected virtual int MapViewId
		{
			get { return Resource.Id.Map; }
		}

		/// <summary>
		/// A value of zero or less skips inflating a custom info window.
		/// </summary>
		protected virtual int InfoWindowLayoutId
		{
			get { return Resource.Layout.mapinfowindowlayout; }
		}

		/// <summary>
		/// Cast to int when applied to the GoogleMap.
		/// </summary>
		protected virtual MapType MapType
		{
			get { return MapType.Normal; }
		}

		/// <summary>
		/// Even when overridden to true, OnPause and OnDestroy switch the my-location layer off.
		/// </summary>
		protected virtual bool IsMyLocationEnabled
		{
			get { return false; }
		}

		protected virtual bool IsBuildingsEnabled
		{
			get { return true; }
		}

		protected virtual bool IsTrafficEnabled
		{
			get { return false; }
		}

		protected virtual bool IsIndoorEnabled
		{
			get { return true; }
		}

		protected virtual bool IsCompassEnabled
		{
			get { return true; }
		}

		protected virtual bool IsZoomControlsEnabled
		{
			get { return true; }
		}

		protected virtual bool IsZoomGesturesEnabled
		{
			get { return true; }
		}

		protected virtual bool IsTiltGesturesEnabled
		{
			get { return true; }
		}

		protected virtual bool IsScrollGesturesEnabled
		{
			get { return true; }
		}

		protected virtual bool IsRotateGesturesEnabled
		{
			get { return true; }
		}

		protected virtual bool IsMyLocationButtonEnabled
		{
			get { return true; }
		}

		#endregion

		#region Internal Properties

		/// <summary>
		/// Key under which the map view's own bundle is nested inside the fragment's saved state.
		/// </summary>
		const string MapViewStateKey = "mapViewState";
		Bundle mapViewState;

		Bundle MapViewState
		{
			get { return this.mapViewState; }
			set { this.mapViewState = value; }
		}

		IEnumerable<RouteData> CachedRoutes
		{
			get { return this.cachedRoutes; }
			set { this.cachedRoutes = value; }
		}

		#endregion

		#region Initialization

		protected MapFragment()
		{
		}

		protected MapFragment(TViewModel viewModel)
			: base(viewModel)
		{
		}

		protected MapFragment(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
			: base(intPtr, handleOwnership)
		{
		}

		protected override void InitializeContext()
		{
			ContextInstance = new Context<RouteCacheContext, CoreContext>(this);
			RouteCacheContext context = GetViewContext<RouteCacheContext>();
			// Gives the RouteCacheContext a v7 fragment support context bound to that context.
			context.SupportContext = new FragmentSupportContextV7(context);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			// Null on first creation, in which case MapView.OnCreate receives null.
			if (savedInstanceState != null)
				MapViewState = savedInstanceState.GetBundle(MapViewStateKey);

			base.OnViewCreated(view, savedInstanceState);

			// Cleared so the bundle is not reused by a later view creation.
			MapViewState = null;

			if (MapView != null)
			{
				// InitializeMapView only ever sets the rotating flag to true, so a creation that
				// is not a rotation resets it here.
				if (!GetViewContext<FragmentContext>().IsRotated)
					MapUIProperties.SetIsRotating(MapView, false);
			}
		}

		protected override void InitializeView()
		{
			base.InitializeView();
		}

		protected override void OnViewCreated()
		{
			base.OnViewCreated();

			// Looked up through the activity, not this fragment's view, so MapViewId must be
			// unique within the activity.
			MapView = Activity.FindViewById<MapView>(MapViewId);

			if (MapView != null)
				InitializeMapView(MapView);
		}

		protected virtual void InitializeMapView(MapView mapView)
		{
			mapView.OnCreate(MapViewState);

			MapsInitializer.Initialize(Activity);

			bool isRotated = GetViewContext<FragmentContext>().IsRotated;

			// On rotation the map view gets the rotating flag and the retained routes;
			// CachedRoutes is cleared so they are handed over once.
			if (isRotated)
			{
				MapUIProperties.SetIsRotating(MapView, true);
				MapUIProperties.SetCachedRoutes(MapView, CachedRoutes);
				CachedRoutes = null;
			}

			GoogleMap googleMap = mapView.Map;

			// With a null map the option properties are not applied.
			if (googleMap != null)
			{
				googleMap.MapType = (int)this.MapType;

				googleMap.MyLocationEnabled = IsMyLocationEnabled;
				googleMap.BuildingsEnabled = IsBuildingsEnabled;
				googleMap.TrafficEnabled = IsTrafficEnabled;
				googleMap.SetIndoorEnabled(IsIndoorEnabled);
				googleMap.UiSettings.CompassEnabled = IsCompassEnabled;
				googleMap.UiSettings.ZoomControlsEnabled = IsZoomControlsEnabled;
				googleMap.UiSettings.ZoomGesturesEnabled = IsZoomGesturesEnabled;
				googleMap.UiSettings.TiltGesturesEnabled = IsTiltGesturesEnabled;
				googleMap.UiSettings.ScrollGesturesEnabled = IsScrollGesturesEnabled;
				googleMap.UiSettings.RotateGesturesEnabled = IsRotateGesturesEnabled;
				googleMap.UiSettings.MyLocationButtonEnabled = IsMyLocationButtonEnabled;
			}

			LayoutInflater layoutInflater = null;

			// The info window is inflated with no parent and set on the marker adapter resolved
			// for this map view.
			if (InfoWindowLayoutId > 0)
			{
				MarkerAdapter markerAdapter = MapUtility.ResolveMarkerAdapter(MapView);

				layoutInflater = Activity.GetLayoutInflater();

				if (layoutInflater != null)
					markerAdapter.InfoWindowView = layoutInflater.Inflate(InfoWindowLayoutId, null);
			}
		}

		#endregion

		#region Lifecycles

		public override void OnResume()
		{
			base.OnResume();

			if (MapView != null)
				MapView.OnResume();
		}

		public override void OnPause()
		{
			base.OnPause();

			if (MapView != null)
			{
				MapView.OnPause();

				// http://stackoverflow.com/questions/16536414/how-to-disable-my-location-and-gps-in-google-map-api-v2
				if (MapView.Map != null)
					MapView.Map.MyLocationEnabled = false;
			}
		}

		public override void OnDestroy()
		{
			base.OnDestroy();

			if (MapView != null)
			{
				MapView.OnDestroy();

				// http://stackoverflow.com/questions/16536414/how-to-disable-my-location-and-gps-in-google-map-api-v2
				if (MapView.Map != null)
					MapView.Map.MyLocationEnabled = false;
			}
		}

		public override void OnLowMemory()
		{
			base.OnLowMemory();

			if (MapView != null)
				MapView.OnLowMemory();
		}

		#endregion

		public override void OnSaveInstanceState(Bundle outState)
		{
			// The nested bundle starts as a copy of outState's entries, is put under
			// MapViewStateKey and is filled by the map view after the base call.
			Bundle viewStateData = new Bundle(outState);
			outState.PutBundle(MapViewStateKey, viewStateData);

			base.OnSaveInstanceState(outState);

			if (MapView != null)
				MapView.OnSaveInstanceState(viewStateData);
		}

		protected override void OnViewDisposed()
		{
			base.OnViewDisposed();

			// Each adapter is detached from the map view before it is disposed, so the map view
			// keeps no reference to a disposed adapter.
			MarkerAdapter markerAdapter = MapUIProperties.GetMarkerAdapter(MapView);

			if (markerAdapter != null)
			{
				MapUIProperties.SetMarkerAdapter(MapView, null);
				markerAdapter.Dispose();
			}

			PolylineAdapter polylineAdapter = MapUIProperties.GetPolylineAdapter(MapView);

			if (polylineAdapter != null)
			{
				MapUIProperties.SetPolylineAdapter(MapView, null);
				polylineAdapter.Dispose();
			}
		}

		#region Enforcement Method

		protected override void OnRestoreNonConfigurationInstance(ViewState viewState)
		{
			base.OnRestoreNonConfigurationInstance(viewState);

			// Only a RouteCacheViewState carries routes; any other state leaves CachedRoutes
			// unchanged.
			RouteCacheContext.RouteCacheViewState viewState2 = viewState as RouteCacheContext.RouteCacheViewState;
			if (viewState2 != null)
				CachedRoutes = viewState2.CachedRoutes;
		}

		protected override ViewState OnRetainNonConfigurationInstance()
		{
			ViewState viewState = base.OnRetainNonConfigurationInstance();

			RouteCacheContext.RouteCacheViewState viewState2 = viewState as RouteCacheContext.RouteCacheViewState;
			// Routes currently on the map view are copied into the retained state so they outlive
			// the configuration change.
			if (viewState2 != null)
				viewState2.CachedRoutes = MapUIProperties.GetCachedRoutes(MapView);

			return viewState;
		}

		#endregion
	}
}

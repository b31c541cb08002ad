/*
 * Hosts a Google MapView inside a view-model-bound activity and forwards the activity's resume,
 * pause, destroy, low-memory and save-state callbacks to it, since the map view relies on them.
 * InitializeView finds the map by MapViewId, creates it with the bundle captured in OnCreate,
 * applies the virtual map and UI settings, and attaches an info-window view to the marker adapter.
 * Across a configuration change, routes held on the map view travel in a MapViewState. They are
 * taken in OnRetainNonConfigurationInstance, read back in OnRestoreNonConfigurationInstance, and
 * reattached to the new map view, which is flagged as rotating until OnCreate finishes.
 */
using Android.Gms.Maps;
using Android.OS;
using Intersoft.Crosslight.Android;
using System.Collections.Generic;

namespace Intersoft.Crosslight.UI.Android
{
	public class MapActivity<TViewModel> : Activity<TViewModel> where TViewModel : class, IViewModel
	{
		/// <summary>
		/// Null when the content layout has no view with MapViewId; the lifecycle forwards below
		/// check for this.
		/// </summary>
		public MapView MapView { get; private set; }

		private GoogleMap GoogleMap
		{
			get { return MapView != null ? MapView.Map : null; }
		}

		protected virtual int MapViewId
		{
			get
			{
				return Resource.Id.Map;
			}
		}

		/// <summary>
		/// Overriding this to return 0 or less skips creating the info-window view entirely.
		/// </summary>
		protected virtual int InfoWindowLayoutId
		{
			get
			{
				return Resource.Layout.mapinfowindowlayout;
			}
		}

		protected virtual MapType MapType
		{
			get
			{
				return MapType.Normal;
			}
		}

		/// <summary>
		/// These flags are read only in InitializeMapView, so changing what they return after the
		/// view is initialized has no effect until that runs again.
		/// </summary>
		protected virtual bool IsMyLocationEnabled
		{
			get
			{
				return false;
			}
		}

		protected virtual bool IsBuildingsEnabled
		{
			get
			{
				return true;
			}
		}

		protected virtual bool IsTrafficEnabled
		{
			get
			{
				return false;
			}
		}

		protected virtual bool IsIndoorEnabled
		{
			get
			{
				return true;
			}
		}

		protected virtual bool IsCompassEnabled
		{
			get
			{
				return true;
			}
		}

		protected virtual bool IsZoomControlsEnabled
		{
			get
			{
				return true;
			}
		}

		protected virtual bool IsZoomGesturesEnabled
		{
			get
			{
				return true;
			}
		}

		protected virtual bool IsTiltGesturesEnabled
		{
			get
			{
				return true;
			}
		}

		protected virtual bool IsScrollGesturesEnabled
		{
			get
			{
				return true;
			}
		}

		protected virtual bool IsRotateGesturesEnabled
		{
			get
			{
				return true;
			}
		}

		protected virtual bool IsMyLocationButtonEnabled
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Non-null only while base.OnCreate runs, so InitializeView can hand the bundle to
		/// MapView.OnCreate if it is reached during that call.
		/// </summary>
		private Bundle SavedInstanceState { get; set; }

		/// <summary>
		/// Routes restored from the retained MapViewState, held until the new map view exists to
		/// receive them.
		/// </summary>
		private IEnumerable<RouteData> CachedRoutes { get; set; }

		#region Constructors

		protected MapActivity()
			: base(Resource.Layout.maplayout)
		{
		}

		protected MapActivity(int contentLayoutId)
			: base(contentLayoutId)
		{
		}

		protected MapActivity(TViewModel viewModel) : base(viewModel)
		{
		}

		// This constructor is required by the runtime
		protected MapActivity(System.IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
			: base(intPtr, handleOwnership)
		{
		} 

		#endregion

		protected override void OnCreate(Bundle savedInstanceState)
		{
			// Set before base.OnCreate and cleared after it, so the bundle is never reused by a
			// later InitializeView.
			SavedInstanceState = savedInstanceState;

			base.OnCreate(savedInstanceState);

			SavedInstanceState = null;

			if (MapView != null)
			{
				// Initialization is finished here, so the rotating flag set in InitializeView is
				// cleared.
				if (IsRotated)
					MapUIProperties.SetIsRotating(MapView, false);
			}
		}

		protected override void InitializeView()
		{
			base.InitializeView();

			MapView m = FindViewById<MapView>(MapViewId);

			MapView = m;

			if (MapView != null)
			{
				// The map view must receive OnCreate before its Map is used in InitializeMapView.
				MapView.OnCreate(SavedInstanceState);

				MapsInitializer.Initialize(this);

				// On rotation, the cached routes are attached to the new map view; the local copy
				// is then dropped so it is not reapplied.
				if (IsRotated)
				{
					MapUIProperties.SetIsRotating(MapView, true);

					MapUIProperties.SetCachedRoutes(MapView, CachedRoutes);

					CachedRoutes = null;
				}

				InitializeMapView();

				InitializeMarkerAdapter();
			}
		}

		private void InitializeMapView()
		{
			GoogleMap map = GoogleMap;

			if (map != null)
			{
				// GoogleMap takes the map type as an int, so the enum value is cast.
				map.MapType = (int)MapType;
				map.MyLocationEnabled = IsMyLocationEnabled;
				map.BuildingsEnabled = IsBuildingsEnabled;
				map.TrafficEnabled = IsTrafficEnabled;
				map.SetIndoorEnabled(IsIndoorEnabled);
				map.UiSettings.CompassEnabled = IsCompassEnabled;
				map.UiSettings.ZoomControlsEnabled = IsZoomControlsEnabled;
				map.UiSettings.ZoomGesturesEnabled = IsZoomGesturesEnabled;
				map.UiSettings.TiltGesturesEnabled = IsTiltGesturesEnabled;
				map.UiSettings.ScrollGesturesEnabled = IsScrollGesturesEnabled;
				map.UiSettings.RotateGesturesEnabled = IsRotateGesturesEnabled;
				map.UiSettings.MyLocationButtonEnabled = IsMyLocationButtonEnabled;
			}
		}

		private void InitializeMarkerAdapter()
		{
			if (InfoWindowLayoutId > 0)
			{
				MarkerAdapter markerAdapter = MapUtility.ResolveMarkerAdapter(MapView);

				// Passing a null root inflates the info-window view without attaching it to any
				// parent.
				if (LayoutInflater != null)
					markerAdapter.InfoWindowView = LayoutInflater.Inflate(InfoWindowLayoutId, null);
			}
		}

		protected override void OnResume()
		{
			base.OnResume();

			if (MapView != null)
				MapView.OnResume();
		}

		protected override void OnPause()
		{
			base.OnPause();

			if (MapView != null)
				MapView.OnPause();
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();

			if (MapView != null)
				MapView.OnDestroy();
		}

		protected override void OnViewDisposed()
		{
			base.OnViewDisposed();

			// Each adapter is detached from the map view before it is disposed, so the map view
			// never holds a disposed adapter.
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

		public override void OnLowMemory()
		{
			base.OnLowMemory();

			if (MapView != null)
				MapView.OnLowMemory();
		}

		protected override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);

			if (MapView != null)
				MapView.OnSaveInstanceState(outState);
		}

		protected override ViewState CreateViewState()
		{
			return new MapViewState();
		}

		public override void OnRestoreNonConfigurationInstance()
		{
			base.OnRestoreNonConfigurationInstance();

			// This is null on a first launch, and then no routes are restored.
			MapViewState viewState = LastNonConfigurationInstance as MapViewState;

			if (viewState != null)
				CachedRoutes = viewState.CachedRoutes;
		}

		public override Java.Lang.Object OnRetainNonConfigurationInstance()
		{
			ViewState viewState = base.OnRetainNonConfigurationInstance() as ViewState;

			MapViewState mapViewState = viewState as MapViewState;

			// Routes are read from the current map view so they survive the configuration change.
			if (mapViewState != null)
				mapViewState.CachedRoutes = MapUIProperties.GetCachedRoutes(MapView);

			return viewState;
		}
	}
}

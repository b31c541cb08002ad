/*
 * Embeds a Google MapView in a view-model-bound fragment and forwards the fragment's resume,
 * pause, view-destroy, low-memory and save-state callbacks to it. InitializeView finds the map in
 * the host activity by MapViewId, creates it with the bundle captured in OnViewCreated, applies
 * the virtual map and UI settings, and attaches an info-window view to the marker adapter. On a
 * configuration change, routes held on the map view are stored in a MapViewState on retain and
 * read back on restore. They are then reattached to the new map view, which is flagged as rotating
 * until OnViewCreated returns.
 */
using Android.Gms.Maps;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Intersoft.Crosslight.Android;
using System.Collections.Generic;

namespace Intersoft.Crosslight.UI.Android
{
	public class MapFragment<TViewModel> : Fragment<TViewModel> where TViewModel : class, IViewModel
	{
		/// <summary>
		/// Null when the activity's layout has no view with MapViewId; the lifecycle forwards below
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
		/// Overriding this to return 0 or less skips creating the info-window view.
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
		/// These flags are read only in InitializeMapView, so changing what they return later has
		/// no effect until that runs again.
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
		/// Non-null only while base.OnViewCreated runs, so InitializeView can pass the bundle to
		/// MapView.OnCreate if it is reached during that call.
		/// </summary>
		private Bundle SavedInstanceState { get; set; }

		/// <summary>
		/// Routes from the retained MapViewState, kept until the new map view can take them.
		/// </summary>
		private IEnumerable<RouteData> CachedRoutes { get; set; }

		#region Constructors

		protected MapFragment()
			: base(Resource.Layout.maplayout)
		{
		}

		protected MapFragment(int contentLayoutId)
			: base(contentLayoutId)
		{
		}

		protected MapFragment(TViewModel viewModel) : base(viewModel)
		{
		}

		protected MapFragment(System.IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
			: base(intPtr, handleOwnership)
		{
		} 

		#endregion

		public override void OnViewCreated(global::Android.Views.View view, Bundle savedInstanceState)
		{
			SavedInstanceState = savedInstanceState;

			// The bundle is cleared right after base.OnViewCreated, so a later InitializeView gets
			// null.
			base.OnViewCreated(view, savedInstanceState);

			SavedInstanceState = null;

			if (MapView != null)
			{
				// View setup is done, so the rotating flag set in InitializeView is cleared.
				if (IsRotated)
					MapUIProperties.SetIsRotating(MapView, false);
			}
		}

		protected override void InitializeView()
		{
			base.InitializeView();

			// The lookup runs against the host activity's view hierarchy, not only the fragment's
			// own view.
			MapView m = Activity.FindViewById<MapView>(MapViewId);

			MapView = m;

			if (MapView != null)
			{
				// The map view needs OnCreate before its Map is used in InitializeMapView.
				MapView.OnCreate(SavedInstanceState);

				MapsInitializer.Initialize(Activity);

				// On rotation, the cached routes are handed to the new map view and the local copy
				// is dropped so they are applied once.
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

				// The inflater is fetched from the activity's system services; if the cast yields
				// null, no info-window view is set.
				LayoutInflater layoutInflater = Activity.GetSystemService("layout_inflater") as LayoutInflater;

				// Passing a null root inflates the view without attaching it to a parent.
				if (layoutInflater != null)
					markerAdapter.InfoWindowView = layoutInflater.Inflate(InfoWindowLayoutId, null);
			}
		}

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
				MapView.OnPause();
		}

		/// <summary>
		/// The map is destroyed with the fragment's view rather than with the fragment itself,
		/// matching where it was created.
		/// </summary>
		public override void OnDestroyView()
		{
			base.OnDestroyView();

			if (MapView != null)
				MapView.OnDestroy();
		}

		protected override void OnViewDisposed()
		{
			base.OnViewDisposed();

			// Each adapter is detached from the map view before disposal, so the map view never
			// keeps a disposed adapter.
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

		public override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);

			if (MapView != null)
				MapView.OnSaveInstanceState(outState);
		}

		protected override ViewState CreateViewState()
		{
			return new MapViewState();
		}

		protected override void OnRestoreNonConfigurationInstance(ViewState viewState)
		{
			base.OnRestoreNonConfigurationInstance(viewState);

			MapViewState mapViewState = viewState as MapViewState;

			// A state of another type, or null, leaves CachedRoutes unchanged.
			if (mapViewState != null)
				CachedRoutes = mapViewState.CachedRoutes;
		}

		protected override ViewState OnRetainNonConfigurationInstance()
		{
			ViewState viewState = base.OnRetainNonConfigurationInstance();

			MapViewState mapViewState = viewState as MapViewState;

			// Routes are read from the live map view so they outlive this fragment's view.
			if (mapViewState != null)
				mapViewState.CachedRoutes = MapUIProperties.GetCachedRoutes(MapView);

			return viewState;
		}
	}
}

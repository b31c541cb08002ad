// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    /// <summary>
    /// A map as plain objects: it keeps its markers, polylines, camera and settings; no tiles are loaded and nothing is
    /// drawn, and it has no location fix of its own.
    /// </summary>
    public sealed partial class GoogleMap : global::Java.Lang.Object
    {
        private readonly List<Marker> markers = new List<Marker>();
        private readonly List<Polyline> polylines = new List<Polyline>();
        private readonly UiSettings uiSettings = new UiSettings();
        private IInfoWindowAdapter infoWindowAdapter;
        private bool indoorEnabled = true;

        internal GoogleMap()
        {
        }

        public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;
        public event EventHandler<MapLongClickEventArgs> MapLongClick;
        public event EventHandler<MarkerClickEventArgs> MarkerClick;

        public int MapType { get; set; } = 1;
        public bool BuildingsEnabled { get; set; } = true;
        public bool MyLocationEnabled { get; set; }
        public bool TrafficEnabled { get; set; }
        public UiSettings UiSettings { get { return uiSettings; } }

        /// <summary>The camera's last target (centre and zoom, or bounds).</summary>
        internal CameraUpdate Camera { get; private set; }

        public bool SetIndoorEnabled(bool enabled)
        {
            indoorEnabled = enabled;
            return true;
        }

        public void SetInfoWindowAdapter(IInfoWindowAdapter adapter)
        {
            infoWindowAdapter = adapter;
        }

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(this, "m" + markers.Count, options);
            markers.Add(marker);
            return marker;
        }

        public Polyline AddPolyline(PolylineOptions options)
        {
            var polyline = new Polyline(this, options);
            polylines.Add(polyline);
            return polyline;
        }

        internal void Remove(Marker marker)
        {
            markers.Remove(marker);
        }

        internal void Remove(Polyline polyline)
        {
            polylines.Remove(polyline);
        }

        public void MoveCamera(CameraUpdate update)
        {
            Camera = update;
        }

        public void AnimateCamera(CameraUpdate update)
        {
            Camera = update;
        }

        // No animation is drawn: the camera is where it goes at once, and the callback hears the end.
        public void AnimateCamera(CameraUpdate update, int durationMs, ICancelableCallback callback)
        {
            Camera = update;
            if (callback != null)
                callback.OnFinish();
        }

        public partial interface ICancelableCallback : global::Android.Runtime.IJavaObject, IDisposable
        {
            void OnFinish();
        }

        public partial interface IInfoWindowAdapter : global::Android.Runtime.IJavaObject, IDisposable
        {
            global::Android.Views.View GetInfoContents(Marker marker);
            global::Android.Views.View GetInfoWindow(Marker marker);
        }

        public partial class InfoWindowClickEventArgs : EventArgs
        {
            public InfoWindowClickEventArgs(Marker marker)
            {
                Marker = marker;
            }

            public Marker Marker { get; private set; }
        }

        public partial class MapLongClickEventArgs : EventArgs
        {
            public MapLongClickEventArgs(LatLng point)
            {
                Point = point;
            }

            public LatLng Point { get; private set; }
        }

        public partial class MarkerClickEventArgs : EventArgs
        {
            public MarkerClickEventArgs(bool handled, Marker marker)
            {
                Handled = handled;
                Marker = marker;
            }

            public bool Handled { get; set; }

            public Marker Marker { get; private set; }
        }
    }
}

/*
 * Draws each RouteData of a bound collection as a Google Maps polyline on a map view and keeps the
 * drawn lines in step with that collection. Assigning the collection takes down the lines of the
 * old items and draws the new ones, and an observable collection's change notifications are then
 * mirrored item by item. A dictionary maps each route to its drawn polyline, so a removal takes
 * exactly that line off the map. Changing the selected route rebuilds every line by clearing the
 * collection and assigning it again on the UI thread, so the highlight moves.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using Java.Lang;

using Gms = Android.Gms.Maps;
using Content = Android.Content;
using Color = Android.Graphics.Color;
using Result = Android.App.Result;

namespace Intersoft.Crosslight.UI.Android
{
    public class PolylineAdapter : Java.Lang.Object
    {
        /// <summary>
        /// Holds only routes that were actually drawn; created on first use by InternalPolylines.
        /// </summary>
        private Dictionary<RouteData, Gms.Model.Polyline> _internalPolylines;
        private IEnumerable<RouteData> _polylines;
        private MapView _mapView;
        private Core.Route _selectedRoute;

        private Content.Context Context
        {
            get { if (MapView != null) return MapView.Context; else return null; }
        }
        private MapView MapView
        {
            get
            {
                return _mapView;
            }
            set
            {
                _mapView = value;
            }
        }

        private Gms.GoogleMap GoogleMap
        {
            get { return MapView != null ? MapView.Map : null; }
        }

        private Dictionary<RouteData, Gms.Model.Polyline> InternalPolylines
        {
            get
            {
                if (_internalPolylines == null)
                    _internalPolylines = new Dictionary<RouteData, Gms.Model.Polyline>();
                return _internalPolylines;
            }
        }

        private IEnumerable<RouteData> Polylines
        {
            get { return _polylines; }
            set
            {
                // Reference comparison: assigning the same collection again does nothing, which is
                // why SetSelectedRoute sets null first to force a redraw.
                if (_polylines != value)
                {
                    if (_polylines != null)
                    {
                        foreach (RouteData obj in _polylines)
                            DetachPolyline(obj);

                        // Unsubscribing stops later changes in the old collection from drawing on
                        // this map.
                        var observable = _polylines as INotifyCollectionChanged;
                        if (observable != null)
                            observable.CollectionChanged -= OnPolylinesCollectionChanged;
                    }

                    _polylines = value;
                    if (_polylines != null)
                    {
                        foreach (RouteData obj in _polylines)
                            AttachPolyline(obj);

                        var observable = _polylines as INotifyCollectionChanged;
                        if (observable != null)
                            observable.CollectionChanged += OnPolylinesCollectionChanged;
                    }
                }
            }
        }

        private Core.Route SelectedRoute
        {
            get { return _selectedRoute; }
            set { _selectedRoute = value; }
        }

        private Color DefaultColor
        {
            get { return Color.Gray; }
        }
        private Color HighlightColor
        {
            get { return Color.BlueViolet; }
        }

        private int DefaultZIndex
        {
            get { return 0; }
        }
        private int HighlightZIndex
        {
            get { return 100; }
        }

        #region Constructor
        public PolylineAdapter(MapView mapView)
        {
            MapView = mapView;
        }
        #endregion

        #region Public methods
        public void SetPolylines(IEnumerable<RouteData> polylines)
        {
            Polylines = polylines;
        }

        public void SetSelectedRoute(Core.Route route)
        {
            var polylines = this.Polylines;
            // Count() enumerates the sequence; a null or empty collection skips the redraw and
            // only stores the new selection.
            bool hasPolylines = polylines != null && polylines.Count() > 0;

            if (hasPolylines)
            {
                // Clearing removes every current line so the reassignment below redraws each one
                // with colors chosen against the new selection.
                this.Polylines = null;
            }

            this.SelectedRoute = route;
            if (hasPolylines)
            {
                // Reassigning the captured collection attaches every route again, now compared
                // against the new SelectedRoute.
                ServiceProvider.GetService<IViewService>().RunOnUIThread(() => { this.Polylines = polylines; });
            }
        }
        #endregion

        #region Private methods
        private void AttachPolyline(RouteData obj)
        {
            // Reference comparison with the selected model route decides highlighting.
            bool highlight = obj.ModelRoute == SelectedRoute;
            // Routes other than the selected one are drawn only while the map's
            // IncludeAlternativeRoutes property is true; otherwise they get no line and no
            // dictionary entry.
            if (highlight || MapView.GetPropertyValue<bool>(Core.MapProperties.IncludeAlternativeRoutesProperty))
            {
                Gms.GoogleMap gMap = GoogleMap;
                // Without a map nothing is drawn and the route is not recorded.
                if (gMap != null)
                {
                    var polylineOptions = new Gms.Model.PolylineOptions();
                    polylineOptions.InvokeWidth(4);
                    polylineOptions.InvokeColor(highlight ? HighlightColor : DefaultColor);

                    // The highlighted line gets z-index 100 against 0, so it draws above
                    // overlapping gray alternatives.
                    polylineOptions.InvokeZIndex(highlight ? HighlightZIndex : DefaultZIndex);
                    foreach (Location point in obj.Route.OverviewPath.Points)
                    {
                        polylineOptions.Points.Add(new Gms.Model.LatLng(point.Latitude, point.Longitude));
                    }
                    Gms.Model.Polyline polyline = gMap.AddPolyline(polylineOptions);

                    InternalPolylines[obj] = polyline;
                }
            }
        }

        private void DetachPolyline(RouteData obj)
        {
            Gms.Model.Polyline polyline = null;
            // Routes that were never drawn have no entry, so detaching them is a no-op.
            if (InternalPolylines.ContainsKey(obj))
                polyline = InternalPolylines[obj];
            if (polyline != null)
                polyline.Remove();

            InternalPolylines.Remove(obj);
        }

        private void OnPolylinesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Reset reports no old items, so every recorded line is removed and the whole
            // current collection is drawn again; the keys are copied with ToList because
            // DetachPolyline removes entries during the loop.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                foreach (RouteData key in InternalPolylines.Keys.ToList())
                    DetachPolyline(key);
                if (_polylines != null)
                {
                    foreach (RouteData obj in _polylines)
                        AttachPolyline(obj);
                }
                return;
            }

            // Removals run before additions, so a Replace takes the old line off before the new
            // one is drawn.
            if (e.OldItems != null)
            {
                foreach (var obj in e.OldItems)
                {
                    DetachPolyline(obj as RouteData);
                }
            }

            if (e.NewItems != null)
            {
                foreach (var obj in e.NewItems)
                {
                    AttachPolyline(obj as RouteData);
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Setting Polylines to null removes every drawn line and unsubscribes from the
            // collection.
            Polylines = null;
        }
    }
}

/*
 * Connects the bindable map properties of a MapView to its Google Maps control. Attach records
 * each view under its GoogleMap and subscribes to long clicks, which run the view's create-marker
 * command, and Detach undoes that registration. SetValue sends markers, camera settings,
 * directions metadata and selected route to their handlers and passes every other property to the
 * base adapter. Camera settings that cannot yet find a bounding rectangle set a pending flag, and
 * the next marker change clears it and applies the camera again. Directions metadata starts a
 * background directions request whose converted routes are published on the UI thread and cached
 * for reuse while the view is rotating.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Linq;
using System.Windows.Input;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.Mobile;
using Intersoft.Crosslight.UI.Core;
using Intersoft.Crosslight.UI.Android;

using Android.Gms.Maps;
using Android.Gms.Maps.Model;

using MapView = Intersoft.Crosslight.UI.Android.MapView;
using Directions = Intersoft.Crosslight.UI.Android.Directions;
using Location = Intersoft.Crosslight.Mobile.Location;

internal class GoogleMapBindingAdapter : ViewBindingAdapterContext
{
    /// <summary>
    /// Maps each GoogleMap to the MapView that owns it, because the long-click handler receives
    /// only the GoogleMap as sender and needs the view to read its command.
    /// </summary>
    private Dictionary<GoogleMap, MapView> _mapViewDictionary;
    /// <summary>
    /// Time of the last long click that was handled for each map, used to drop a repeat that
    /// arrives within 60 ms.
    /// </summary>
    private Dictionary<GoogleMap, DateTime> _lastLongClickDictionary;

    /// <summary>
    /// Created on first access, so callers never see null.
    /// </summary>
    private Dictionary<GoogleMap, MapView> MapViewDictionary
    {
        get 
        {
            if (_mapViewDictionary == null)
            {
                _mapViewDictionary = new Dictionary<GoogleMap, MapView>();
            }
            return _mapViewDictionary; 
        }
    }

    private Dictionary<GoogleMap, DateTime> LastLongClickDictionary
    {
        get
        {
            if (_lastLongClickDictionary == null)
            {
                _lastLongClickDictionary = new Dictionary<GoogleMap, DateTime>();
            }
            return _lastLongClickDictionary;
        }
    }

    /// <summary>
    /// Registers only when obj is a MapView whose Map is already non-null; if Map is null at this
    /// point, long clicks are not handled for that view. The indexer overwrites an existing entry
    /// for the same map instead of throwing.
    /// </summary>
    public override void Attach(object obj, BindingContext context)
    {
        base.Attach(obj, context);

        MapView mapView = obj as MapView;
        if (mapView != null)
        {
            GoogleMap googleMap = mapView.Map;

            if (googleMap != null)
            {
                MapViewDictionary[googleMap] = mapView;
                googleMap.MapLongClick += OnMapLongClick;
            }
        }
    }

    /// <summary>
    /// The four map properties below return false without reaching base.SetValue; a non-MapView
    /// object or any other property falls through to the base adapter.
    /// </summary>
    public override bool SetValue(object obj, BindableProperty property, object value)
    {
        MapView mapView = obj as MapView;
        if (mapView != null)
        {
            if (property == MapProperties.MarkersProperty)
            {
                OnMarkersChanged(mapView, value);
                return false;
            }

            if (property == MapProperties.CameraSettingsProperty)
            {
                OnCameraSettingsChanged(mapView, value);
                return false;
            }

            if (property == MapProperties.DirectionsMetadataProperty)
            {
                OnDirectionsMetadataChanged(mapView, value);
                return false;
            }

            if (property == MapProperties.SelectedRouteProperty)
            {
                OnSelectedRouteChanged(mapView, value);
                return false;
            }
        }

        return base.SetValue(obj, property, value);
    }

    /// <summary>
    /// Entries are removed by the view's current Map, so the map must still be available at detach
    /// for its handler and stored click time to be released.
    /// </summary>
    public override void Detach(object obj, BindingContext context)
    {
        MapView mapView = obj as MapView;
        if (mapView != null)
        {
            GoogleMap googleMap = mapView.Map;
            if (googleMap != null)
            {
                MapViewDictionary.Remove(googleMap);
                googleMap.MapLongClick -= OnMapLongClick;
                LastLongClickDictionary.Remove(googleMap);
            }
        }

        base.Detach(obj, context);
    }

    private void OnMarkersChanged(MapView mapView, object value)
    {
        MarkerAdapter markerAdapter = MapUtility.ResolveMarkerAdapter(mapView);
        if (markerAdapter != null)
        {
            // A value that is not an IEnumerable<object> reaches SetMarkers as null.
            IEnumerable<object> objects = value as IEnumerable<object>;
            markerAdapter.SetMarkers(objects);
        }

        //The camera settings may have been applied before the markers were available,
        //so they are applied again once the markers are set.
        if (MapUIProperties.GetHasPendingCameraInitialization(mapView))
        {
            object cameraSettings = mapView.GetPropertyValue(MapProperties.CameraSettingsProperty);
            // The flag is cleared before reapplying, so if a rectangle still cannot be found
            // OnCameraSettingsChanged sets it again and the next marker change retries.
            MapUIProperties.SetHasPendingCameraInitialization(mapView, false);
            OnCameraSettingsChanged(mapView, cameraSettings);
        }
    }

    private void OnMapLongClick(object sender, GoogleMap.MapLongClickEventArgs e)
    {
        GoogleMap googleMap = sender as GoogleMap;
        if(googleMap != null)
        {
            // Long clicks from maps that are not registered through Attach are ignored.
            if (MapViewDictionary.ContainsKey(googleMap))
            {
                //determine if this was a long click by checking the last long click time
                DateTime now = DateTime.Now;
                if(LastLongClickDictionary.ContainsKey(googleMap))
                {
                    DateTime lastClick = LastLongClickDictionary[googleMap];
                    TimeSpan interval = now - lastClick;
                    // The interval is measured from the last handled click, because only handled
                    // clicks are recorded. Example: handled at 0 ms, a repeat at 40 ms is dropped,
                    // and one at 100 ms is processed.
                    if(interval.TotalMilliseconds < 60)
                    {
                        return;
                    }
                }

                //record this long click
                LastLongClickDictionary[googleMap] = now;

                MapView mapView = MapViewDictionary[googleMap];
                if(mapView != null)
                {
                    ICommand command = mapView.GetPropertyValue<ICommand>(MapProperties.CreateMarkerCommandProperty);
                    if(command != null)
                    {
                        // The tapped point's latitude and longitude become the position passed to
                        // the command.
                        CreateMarkerCommandArgs args = new CreateMarkerCommandArgs()
                        {
                            Position = new LocationCoordinate(e.Point.Latitude, e.Point.Longitude)
                        };

                        // The command runs only when CanExecute accepts these arguments.
                        if(command.CanExecute(args))
                        {
                            command.Execute(args);
                        }
                    }
                }
            }
        }
    }

    private void OnCameraSettingsChanged(MapView mapView, object value)
    {
        // Nothing is applied while the view is rotating, and the pending flag is not set either.
        if (MapUIProperties.GetIsRotating(mapView))
        {
            return;
        }

        CameraSettings cameraSettings = value as CameraSettings;
        if (cameraSettings != null)
        {
            MapRectBounds rect = cameraSettings.Rect;
            // When the settings carry no rectangle, the marker adapter's recommended rectangle is
            // used instead.
            if (rect == null)
            {
                //try to retrieve it from markers
                MarkerAdapter markerAdapter = MapUtility.ResolveMarkerAdapter(mapView);
                if (markerAdapter != null)
                {
                    rect = markerAdapter.GetRecommendedMapRect();
                }
            }

            if(rect != null)
            {
                LatLng center = new LatLng(rect.Center.Latitude, rect.Center.Longitude);
                LatLng southWest = new LatLng(rect.SouthWest.Latitude, rect.SouthWest.Longitude);
                LatLng northEast = new LatLng(rect.NorthEast.Latitude, rect.NorthEast.Longitude);

                CameraUpdate cameraUpdate = null;

                double zoom = cameraSettings.ZoomLevel;
                // A zoom level of -1 means fit the south-west/north-east bounds with the
                // configured padding rather than zooming on the center.
                if (zoom == -1)
                {
                    cameraUpdate = CameraUpdateFactory.NewLatLngBounds(new LatLngBounds(southWest, northEast), cameraSettings.Padding);
                }
                else
                {
                    //Google Maps ranges the zoom level from 2 to 21, so need to have it mapped 
                    double realZoom = (1 - zoom) * 19 + 2;
                    cameraUpdate = CameraUpdateFactory.NewLatLngZoom(center, (float)realZoom);
                }

                // The map is read when the action runs, not when it is built, so a map that is
                // null at that moment causes no camera change.
                Action runAction = () =>
                {
                    GoogleMap googleMap = mapView.Map;
                    if (googleMap != null)
                    {
                        if (cameraSettings.EnableAnimation)
                        {
                            // Animates the camera over 1000 milliseconds.
                            googleMap.AnimateCamera(cameraUpdate, 1000, null);
                        }
                        else
                        {
                            googleMap.MoveCamera(cameraUpdate);
                        }
                    }
                };

                // Created at most once, so a failed attempt leads to exactly one retry.
                Action ressumedRunAction = null;
                ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    try
                    {
                        // If the first attempt throws, the same action is queued on the UI thread
                        // once more; exceptions from that second attempt are swallowed.
                        runAction();
                    }
                    catch
                    {
                        IViewService viewService = ServiceProvider.GetService<IViewService>();
                        if (ressumedRunAction == null)
                        {
                            ressumedRunAction = () =>
                            {
                                try
                                {
                                    runAction();
                                }
                                catch
                                {
                                }
                            };
                        }
                        viewService.RunOnUIThread(ressumedRunAction);
                    }
                });
            }
            else
            {
                // Nothing could be positioned yet, so the camera is applied again after the next
                // marker change.
                MapUIProperties.SetHasPendingCameraInitialization(mapView, true);
            }
        }
    }

    private void OnDirectionsMetadataChanged(MapView mapView, object value)
    {
        // While rotating, the cached routes are redrawn without issuing a new directions request.
        if (MapUIProperties.GetIsRotating(mapView))
        {
            //now using cached result
            IEnumerable<RouteData> cachedRoutes = MapUIProperties.GetCachedRoutes(mapView);
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                PolylineAdapter polylineAdapter = MapUtility.ResolvePolylineAdapter(mapView);
                if (polylineAdapter != null)
                {
                    polylineAdapter.SetPolylines(cachedRoutes);
                }
            });
            return;
        }

        DirectionsMetadata metadata = value as DirectionsMetadata;
        if (metadata != null)
        {
            // The request is built here on the calling thread, before the background action
            // captures it.
            Directions.DirectionsRequest requestCopy = GenerateDirectionsRequest(metadata);

            Action requestDirectionsAction = () =>
            {
                // Runs on a background thread; a null response leaves the current routes,
                // selection and cache unchanged.
                Directions.DirectionsResponse response = MapUtility.CallDirectionsAPI(requestCopy);
                if (response != null)
                {
                    ObservableCollection<RouteData> temp = new ObservableCollection<RouteData>();
                    foreach(Intersoft.Crosslight.UI.Android.Directions.Route route in response.Routes)
                    {
                        RouteData routeData = new RouteData()
                        {
                            Route = route,
                            ModelRoute = ToModelRoute(route)
                        };
                        temp.Add(routeData);
                    }
                    ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                    {
                        PolylineAdapter polylineAdapter = MapUtility.ResolvePolylineAdapter(mapView);
                        if (polylineAdapter != null)
                        {
                            // Old polylines are cleared before the route properties change and the
                            // new polylines are drawn after them.
                            polylineAdapter.SetPolylines(null);
                        }

                        // ToList builds one list, so the value stored in RoutesProperty and the
                        // selected first route come from the same instances; with no routes the
                        // selection becomes null.
                        IEnumerable<Route> routes = temp.Select(o => o.ModelRoute).ToList();
                        mapView.SetPropertyValue(MapProperties.RoutesProperty, routes);
                        mapView.SetPropertyValue(MapProperties.SelectedRouteProperty, routes.FirstOrDefault());

                        if (polylineAdapter != null)
                        {
                            polylineAdapter.SetPolylines(temp);
                        }

                        // This cache is what the rotating branch of this method redraws.
                        MapUIProperties.SetCachedRoutes(mapView, temp);
                    });
                }
            };

            ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(requestDirectionsAction, 200);
        }
    }

    private Route ToModelRoute(Intersoft.Crosslight.UI.Android.Directions.Route route)
    {
        Route result = new Route()
        {
            Summary = route.Summary
        };
        
        // Only the first leg supplies duration, distance and steps; with no legs only Summary is
        // set.
        Directions.Leg leg = route.Legs.FirstOrDefault();
        if (leg != null)
        {
            result.Duration = leg.Duration.Value;
            result.Distance = leg.Distance.Value;

            ObservableCollection<Step> steps = new ObservableCollection<Step>();

            foreach (Intersoft.Crosslight.UI.Android.Directions.Step impl in leg.Steps)
            {
                Step step = new Step()
                {
                    Distance = impl.Distance.Value,
                    Instructions = Regex.Replace(impl.HtmlInstructions, @"\<.*?\>", "")
                };
                Intersoft.Crosslight.UI.Android.Directions.TravelMode travelMode = impl.TravelMode;
                // A travel mode without a case leaves the step's TravelMode at its default value.
                switch (travelMode)
                {
                    case Intersoft.Crosslight.UI.Android.Directions.TravelMode.Driving:
                        step.TravelMode = TravelMode.Driving;
                        break;
                    case Intersoft.Crosslight.UI.Android.Directions.TravelMode.Walking:
                        step.TravelMode = TravelMode.Walking;
                        break;
                    case Intersoft.Crosslight.UI.Android.Directions.TravelMode.Bicycling:
                        step.TravelMode = TravelMode.Biking;
                        break;
                    case Intersoft.Crosslight.UI.Android.Directions.TravelMode.Transit:
                        step.TravelMode = TravelMode.Transit;
                        break;
                }

                steps.Add(step);
            }

            result.Steps = steps;
        }

        return result;
    }

    private void OnSelectedRouteChanged(MapView mapView, object value)
    {
        // A null or non-Route value is ignored, so the polyline adapter keeps its current
        // selection.
        Route selectedRoute = value as Route;
        if (selectedRoute != null)
        {
            PolylineAdapter polylineAdapter = MapUtility.ResolvePolylineAdapter(mapView);
            if (polylineAdapter != null)
            {
                polylineAdapter.SetSelectedRoute(selectedRoute);
            }
        }
    }

    private Directions.DirectionsRequest GenerateDirectionsRequest(DirectionsMetadata metadata)
    {
        Directions.DirectionsRequest request = new Directions.DirectionsRequest()
        {
            Alternatives = metadata.IncludeAlternativeRoutes
        };

        // The API key comes from MapUtility for every request.
        request.ApiKey = MapUtility.ResolveGoogleApiKey();

        Placemark origin = metadata.Origin;
        Location originLocation = origin.Location;
        // Precedence is coordinate, then address, then name. Invariant culture keeps a dot as the
        // decimal separator on every locale, so latitude 1.5 and longitude 103.8 give "1.5,
        // 103.8".
        if (originLocation != null && originLocation.Coordinate != null)
        {
            request.Origin = originLocation.Coordinate.Latitude.ToString(CultureInfo.InvariantCulture) + ", " + originLocation.Coordinate.Longitude.ToString(CultureInfo.InvariantCulture);
        }
        else if (origin.Address != null)
        {
            request.Origin = origin.Address.ToString();
        }
        else
        {
            request.Origin = origin.Name;
        }

        Placemark destination = metadata.Destination;
        Location destinationLocation = destination.Location;
        // Same precedence and formatting as the origin above.
        if (destinationLocation != null && destinationLocation.Coordinate != null)
        {
            request.Destination = destinationLocation.Coordinate.Latitude.ToString(CultureInfo.InvariantCulture) + ", " + destinationLocation.Coordinate.Longitude.ToString(CultureInfo.InvariantCulture);
        }
        else if (destination.Address != null)
        {
            request.Destination = destination.Address.ToString();
        }
        else
        {
            request.Destination = destination.Name;
        }

        TravelMode travelMode = metadata.TravelMode;
        // A travel mode without a case leaves the request's TravelMode at its default value.
        switch (travelMode)
        {
            case TravelMode.Biking:
                request.TravelMode = Directions.TravelMode.Bicycling;
                break;
            case TravelMode.Driving:
                request.TravelMode = Directions.TravelMode.Driving;
                break;
            case TravelMode.Walking:
                request.TravelMode = Directions.TravelMode.Walking;
                break;
            case TravelMode.Transit:
                request.TravelMode = Directions.TravelMode.Transit;
                break;
        }

        // Avoid is copied from the metadata without change.
        request.Avoid = metadata.Avoid;

        return request;
    }
}

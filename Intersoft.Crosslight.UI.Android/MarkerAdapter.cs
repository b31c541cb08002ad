/*
 * Keeps Google Map markers in step with a bound collection of data items, and turns taps on
 * markers and info windows into commands or navigation. The constructor registers the adapter as
 * the map's info-window adapter and subscribes to marker and info-window clicks. SetMarkers then
 * attaches each item: a Marker is built from the item's title, detail, position and icon, read
 * through the map view's marker binding description, and stored in a dictionary keyed by the item.
 * Collection and property change notifications add, remove or refresh markers through that
 * dictionary, and click handlers map a Marker back to its item by id. Dispose unsubscribes from
 * the map and detaches the items of the current collection.
 */
namespace Intersoft.Crosslight.UI.Android
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Input;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Windows;
    
    using Intersoft.Crosslight;
    using Intersoft.Crosslight.UI;
    using Intersoft.Crosslight.UI.Core;
    using Intersoft.Crosslight.Android;
    using Intersoft.Crosslight.Mobile;
    
    using global::Android.Content;
    using global::Android.Views;
    using global::Android.Widget;
    using global::Android.Gms.Maps;
    using global::Android.Gms.Maps.Model;
    using global::Android.Graphics;
    using Object = Java.Lang.Object;
    using ObjectExtensions = Intersoft.Crosslight.ObjectExtensions;

    /// <summary>
    /// Derives from Java.Lang.Object so that Android can call it through the map's info-window
    /// adapter interface; GetInfoContents fills the shared InfoWindowView for whichever marker is
    /// being shown.
    /// </summary>
    public class MarkerAdapter : Object, GoogleMap.IInfoWindowAdapter
    {
        /// <summary>
        /// The bound collection; while attached, its items are the keys of internalMarkers.
        /// </summary>
        private IEnumerable<object> markers;

        /// <summary>
        /// Maps each attached data item to the Marker added to the map for it. Keys use the items'
        /// own equality, so attaching an equal item again overwrites the stored entry.
        /// </summary>
        private Dictionary<object, Marker> internalMarkers;

        /// <summary>
        /// Cache for MarkerBindingDescription; filled the first time the map view returns a
        /// non-null value.
        /// </summary>
        private Core.MarkerBindingDescription markerBindingDescription;

        private MapView mapView;

        private View infoWindowView;

        private Context Context
        {
            get { return this.MapView != null ? this.MapView.Context : null; }
        }

        private MapView MapView
        {
            get { return this.mapView; }

            set
            {
                this.mapView = value;
            }
        }

        private GoogleMap GoogleMap
        {
            get { return this.MapView != null ? this.MapView.Map : null; }
        }

        private Core.MarkerBindingDescription MarkerBindingDescription
        {
            get
            {
                // Once cached, later changes to the property on the map view are not seen here.
                // The navigation target and the commands below are read fresh on every access.
                if (this.markerBindingDescription == null && this.MapView != null)
                    markerBindingDescription = this.MapView.GetPropertyValue<Core.MarkerBindingDescription>(
                        Core.MapProperties.MarkerBindingDescriptionProperty);

                return this.markerBindingDescription;
            }
        }

        private NavigationTarget MarkerNavigationTarget
        {
            get
            {
                return this.MapView != null
                    ? this.MapView.GetPropertyValue<NavigationTarget>(Core.MapProperties.MarkerNavigationTargetProperty)
                    : null;
            }
        }

        private ICommand MarkerNavigateCommand
        {
            get
            {
                return this.MapView != null
                    ? this.MapView.GetPropertyValue<ICommand>(Core.MapProperties.MarkerNavigateCommandProperty)
                    : null;
            }
        }

        private ICommand ClickMarkerCommand
        {
            get
            {
                return this.MapView != null
                    ? this.MapView.GetPropertyValue<ICommand>(Core.MapProperties.ClickMarkerCommandProperty)
                    : null;
            }
        }

        private Dictionary<object, Marker> InternalMarkers
        {
            get
            {
                // Created lazily, so callers never see null here.
                if (this.internalMarkers == null)
                    this.internalMarkers = new Dictionary<object, Marker>();

                return this.internalMarkers;
            }
        }

        private IEnumerable<object> Markers
        {
            get
            {
                return this.markers;
            }

            set
            {
                // Compares by reference; assigning the same collection again does nothing.
                if (markers != value)
                {
                    // The old collection is torn down first: its markers are removed from the map
                    // and its change handler is dropped, so it can no longer add markers after
                    // being replaced.
                    if (this.markers != null)
                    {
                        foreach (var item in markers)
                            this.DetachMarker(item);

                        INotifyCollectionChanged collection = this.markers as INotifyCollectionChanged;
                        if (collection != null)
                            collection.CollectionChanged -= new NotifyCollectionChangedEventHandler(OnMarkersCollectionChanged);
                    }

                    this.markers = value;
                    // Attaching happens before subscribing, so each current item is attached once
                    // here and only later additions come through OnMarkersCollectionChanged.
                    if (this.markers != null)
                    {
                        foreach (var item in markers)
                            AttachMarker(item);

                        INotifyCollectionChanged collection = this.markers as INotifyCollectionChanged;
                        if (collection != null)
                            collection.CollectionChanged += new NotifyCollectionChangedEventHandler(OnMarkersCollectionChanged);
                    }
                }
            }
        }

        public MarkerAdapter(MapView mapView)
        {
            // It's very important that MapView is set first
            this.MapView = mapView;

            // If the map view has no map yet, nothing is hooked up. Clicks are then never handled,
            // and AttachMarker adds no markers while GoogleMap stays null.
            if (this.GoogleMap != null)
            {
                this.GoogleMap.SetInfoWindowAdapter(this);
                this.GoogleMap.MarkerClick += new EventHandler<GoogleMap.MarkerClickEventArgs>(OnMarkerClick);
                this.GoogleMap.InfoWindowClick += new EventHandler<GoogleMap.InfoWindowClickEventArgs>(OnInfoWindowClick);
            }
        }

        /// <summary>
        /// Public entry point; setting the property swaps collections as described on Markers.
        /// </summary>
        public void SetMarkers(IEnumerable<object> markers)
        {
            this.Markers = markers;
        }

        /// <summary>
        /// Scans Markers in order and compares Marker ids rather than references. Every item in
        /// Markers must have an entry in InternalMarkers, because the indexer throws
        /// KeyNotFoundException for a missing key. Returns null when no id matches.
        /// </summary>
        private object GetMarkerDefinition(Marker marker)
        {
            foreach (var item in Markers)
            {
                if (InternalMarkers[item].Id == marker.Id)
                    return item;
            }

            return null;
        }

        /// <summary>
        /// With no map, the item is neither tracked nor subscribed to, so property changes on it
        /// are ignored later.
        /// </summary>
        private void AttachMarker(object obj)
        {
            if (GoogleMap != null)
            {
                MarkerOptions markerOptions = new MarkerOptions();
                markerOptions.SetTitle(GetTitle(obj));
                markerOptions.SetSnippet(GetDetail(obj));
                markerOptions.SetPosition(GetPosition(obj));
                markerOptions.SetIcon(GetMarkerIcon(obj));

                Marker marker = GoogleMap.AddMarker(markerOptions);
                // Recording the marker before subscribing matters: OnMarkerPropertyChanged ignores
                // senders that are not keys of InternalMarkers.
                InternalMarkers[obj] = marker;

                INotifyPropertyChanged notify = obj as INotifyPropertyChanged;
                if (notify != null)
                    notify.PropertyChanged += new PropertyChangedEventHandler(OnMarkerPropertyChanged);
            }
        }

        /// <summary>
        /// Tolerates items that were never attached. The ContainsKey check avoids the indexer's
        /// exception, removing a handler that was never added has no effect on a .NET event, and
        /// Remove on a missing key just returns false.
        /// </summary>
        private void DetachMarker(object obj)
        {
            Marker marker = null;

            if (InternalMarkers.ContainsKey(obj))
                marker = InternalMarkers[obj];

            if (marker != null)
                marker.Remove();

            INotifyPropertyChanged notify = obj as INotifyPropertyChanged;
            if (notify != null)
                notify.PropertyChanged -= new PropertyChangedEventHandler(OnMarkerPropertyChanged);

            InternalMarkers.Remove(obj);
        }

        private void OnMarkersCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Reset: every tracked item is detached and the current contents are attached again
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Copies the keys first, because DetachMarker removes from the dictionary and
                // changing it while enumerating it throws InvalidOperationException.
                foreach (var oldItem in new List<object>(InternalMarkers.Keys))
                    DetachMarker(oldItem);

                foreach (var item in Markers)
                    AttachMarker(item);

                return;
            }

            // Items removed
            if (e.OldItems != null)
            {
                foreach (var oldItem in e.OldItems)
                    DetachMarker(oldItem);
            }

            // Items added
            if (e.NewItems != null)
            {
                foreach (var newItem in e.NewItems)
                    AttachMarker(newItem);
            }
        }

        private void OnMarkerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Core.MarkerBindingDescription description = this.MarkerBindingDescription;
            // Drops notifications that arrive before a binding description exists or from items
            // that are no longer tracked.
            if (description == null || sender == null || !InternalMarkers.ContainsKey(sender))
                return;

            Marker marker = InternalMarkers[sender];

            // The property name is compared to each path as an exact string, so only a property
            // whose name equals a configured path refreshes the marker. If two paths share a name,
            // only the first matching branch runs.
            if (e.PropertyName == description.DisplayMemberPath)
            {
                marker.Title = GetTitle(sender);
            }
            else if (e.PropertyName == description.DetailMemberPath)
            {
                marker.Snippet = GetDetail(sender);
            }
            else if (e.PropertyName == description.PositionMemberPath)
            {
                marker.Position = GetPosition(sender);
            }
            else if (e.PropertyName == description.MarkerColorMemberPath ||
                e.PropertyName == description.MarkerImageMemberPath)
            {
                marker.SetIcon(GetMarkerIcon(sender));
            }
        }

        /// <summary>
        /// ClickMarkerCommand is looked up on the map view each time it is read. The command gets
        /// the item, or null if no marker id matched.
        /// </summary>
        private void OnMarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            object obj = GetMarkerDefinition(e.Marker);
            bool handled = false;

            if (ClickMarkerCommand != null)
            {
                Core.ClickMarkerCommandArgs args = new Core.ClickMarkerCommandArgs(obj);
                // Starts as true so the map's normal behaviour is kept unless the command clears
                // it. Setting Handled to true consumes the click, and Google Maps then neither
                // moves the camera nor opens the info window.
                args.CanShowCallout = true;

                if (ClickMarkerCommand.CanExecute(args))
                {
                    ClickMarkerCommand.Execute(args);
                    handled = !args.CanShowCallout;
                }
            }

            // Stays false when there is no command or CanExecute refuses, so the default behaviour
            // runs.
            e.Handled = handled;
        }

        /// <summary>
        /// A navigation target takes priority over the navigate command. Once a target is set the
        /// method returns, and the command is not run even when the context offers no INavigable
        /// view model.
        /// </summary>
        private void OnInfoWindowClick(object sender, GoogleMap.InfoWindowClickEventArgs e)
        {
            object obj = GetMarkerDefinition(e.Marker);

            var markerNavigationTarget = MarkerNavigationTarget;
            var markerNavigateCommand = MarkerNavigateCommand;

            if (markerNavigationTarget != null)
            {
                // The map view's context is expected to be the hosting activity that exposes a
                // view model; anything else skips navigation.
                ISupportViewModel support = Context as ISupportViewModel;
                INavigable navigable = support != null ? support.ViewModel as INavigable : null;

                if (navigable != null)
                {
                    // Handle independent navigation
                    NavigationTarget target = markerNavigationTarget.Clone();
                    target.Parameter.Data = obj;
                    target.Parameter.NavigationMode = NavigationMode.New;
                    navigable.NavigationService.Navigate(target);
                }

                return;
            }

            // Reached only when no navigation target is set; the command receives the tapped item
            // wrapped in its own args type.
            if (markerNavigateCommand != null)
            {
                Core.MarkerNavigateCommandArgs args = new Core.MarkerNavigateCommandArgs(obj);

                if (markerNavigateCommand.CanExecute(args))
                    markerNavigateCommand.Execute(args);
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (this.GoogleMap != null)
            {
                // Removing with new delegate instances works because delegate equality compares
                // target and method.
                this.GoogleMap.InfoWindowClick -= new EventHandler<GoogleMap.InfoWindowClickEventArgs>(OnInfoWindowClick);
                this.GoogleMap.MarkerClick -= new EventHandler<GoogleMap.MarkerClickEventArgs>(OnMarkerClick);
                this.GoogleMap.SetInfoWindowAdapter(null);
                // Also turns off the map's my-location layer when the adapter is disposed.
                this.GoogleMap.MyLocationEnabled = false;
            }

            // Goes through the Markers setter, so each item of the current collection is removed
            // from the map and unsubscribed.
            this.Markers = null;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns null for a null item, or when a description exists but has an empty path or a
        /// null value. Falls back to the item's ToString only when there is no description at all.
        /// </summary>
        private string GetTitle(object obj)
        {
            string title = null;
            if (obj != null)
            {
                Core.MarkerBindingDescription description = MarkerBindingDescription;
                if (description != null)
                {
                    string path = description.DisplayMemberPath;
                    if (!string.IsNullOrEmpty(path))
                    {
                        object value = obj.GetPropertyPathValue(path);
                        if (value != null)
                        {
                            title = value.ToString();
                        }
                    }
                }
                else
                {
                    title = obj.ToString();
                }
            }

            return title;
        }

        /// <summary>
        /// Unlike GetTitle, there is no ToString fallback: without a description or a detail path
        /// the snippet is null.
        /// </summary>
        private string GetDetail(object obj)
        {
            string detail = null;

            Core.MarkerBindingDescription description = MarkerBindingDescription;
            if (description != null)
            {
                string path = description.DetailMemberPath;
                if (!string.IsNullOrEmpty(path))
                {
                    object value = obj.GetPropertyPathValue(path);
                    if (value != null)
                    {
                        detail = value.ToString();
                    }
                }
            }

            return detail;
        }

        /// <summary>
        /// Defaults to latitude 0, longitude 0 when there is no description or path, or when the
        /// value is neither a Location nor a LocationCoordinate.
        /// </summary>
        private LatLng GetPosition(object obj)
        {
            LatLng position = new LatLng(0.0, 0.0);

            Core.MarkerBindingDescription description = MarkerBindingDescription;
            if (description != null)
            {
                string path = description.PositionMemberPath;
                if (!string.IsNullOrEmpty(path))
                {
                    object coord = obj.GetPropertyPathValue(path);
                    LocationCoordinate coordinate = null;

                    // A Location supplies its Coordinate; any other value is tried directly as a
                    // LocationCoordinate.
                    if (coord is Mobile.Location)
                    {
                        Mobile.Location loc = coord as Mobile.Location;
                        if (loc != null)
                            coordinate = loc.Coordinate;
                    }
                    else
                        coordinate = coord as LocationCoordinate;

                    if (coordinate != null)
                    {
                        position = new LatLng(coordinate.Latitude, coordinate.Longitude);
                    }
                }
            }

            return position;
        }

        /// <summary>
        /// The image path wins over the colour path. An int is used as a drawable resource id when
        /// greater than zero, a non-empty byte array is decoded into a bitmap, a URI string is
        /// loaded as a bitmap, and any other non-empty string names a drawable. The colour path is
        /// consulted only when none of these produced an icon.
        /// </summary>
        private BitmapDescriptor GetMarkerIcon(object obj)
        {
            BitmapDescriptor icon = null;

            Core.MarkerBindingDescription description = MarkerBindingDescription;

            if (description != null)
            {
                string path = description.MarkerImageMemberPath;

                if (!string.IsNullOrEmpty(path))
                {
                    object value = obj.GetPropertyPathValue(path);

                    if (value is int)
                    {
                        int resId = (int)value;

                        if (resId > 0)
                            icon = BitmapDescriptorFactory.FromResource(resId);
                    }
                    else if (value is byte[])
                    {
                        byte[] binary = value as byte[];

                        if (binary.Length > 0)
                        {
                            Bitmap bitmap = Intersoft.Crosslight.Android.BitmapUtility.LoadBitmap(binary);

                            if (bitmap != null)
                                icon = BitmapDescriptorFactory.FromBitmap(bitmap);
                        }
                    }
                    else if (value is string)
                    {
                        string url = value.ToString();

                        if (url.IsUri())
                        {
                            Bitmap bitmap = Intersoft.Crosslight.Android.BitmapUtility.LoadBitmap(url);

                            if (bitmap != null)
                                icon = BitmapDescriptorFactory.FromBitmap(bitmap);
                        }
                        else if (!string.IsNullOrEmpty(url))
                        {
                            // Only the file name without extension is looked up as a drawable; for
                            // example "images/pin.png" becomes "pin".
                            int resId = Intersoft.Crosslight.Android.AndroidUtility.GetResourceIdFromResourceString(
                                Context,
                                Path.GetFileNameWithoutExtension(url),
                                "drawable");

                            if (resId > 0)
                                icon = BitmapDescriptorFactory.FromResource(resId);
                        }
                    }                    
                }
            }

            // A colour path alone is enough to get a default pin. When no image icon resolves and
            // no colour path is set, the result is null.
            if (icon == null && description != null)
            {
                string colorMemeberPath = description.MarkerColorMemberPath;

                if (!string.IsNullOrEmpty(colorMemeberPath))
                {
                    // The hue is in degrees. A value that is not a MarkerColors, or a member
                    // without a case below, keeps 0, the same as Red.
                    float hue = 0.0f;

                    // The "as" cast to a nullable enum yields null for any boxed value of another
                    // type, including a plain int.
                    var markerColor = obj.GetPropertyPathValue(colorMemeberPath) as Core.MarkerColors?;

                    if (markerColor != null)
                    {
                        switch (markerColor.Value)
                        {
                            case Core.MarkerColors.Red:
                                hue = 0.0f;
                                break;

                            case Core.MarkerColors.Green:
                                hue = 120.0f;
                                break;

                            case Core.MarkerColors.Blue:
                                hue = 270.0f;
                                break;
                        }
                    }

                    icon = BitmapDescriptorFactory.DefaultMarker(hue);
                }
            }

            return icon;
        }

        /// <summary>
        /// Applies the same resolution rules as GetMarkerIcon, but to ImageMemberPath. It returns a
        /// raw resource id or a Bitmap, the two forms GetInfoContents can put into an ImageView,
        /// and null otherwise.
        /// </summary>
        private object GetImage(object obj)
        {
            object image = null;

            Core.MarkerBindingDescription description = MarkerBindingDescription;

            if (description != null)
            {
                string path = description.ImageMemberPath;

                if (!string.IsNullOrEmpty(path))
                {
                    object value = obj.GetPropertyPathValue(path);

                    if (value is int)
                    {
                        int resId = (int)value;

                        if (resId > 0)
                            image = resId;
                    }
                    else if (value is byte[])
                    {
                        byte[] binary = value as byte[];

                        if (binary.Length > 0)
                        {
                            Bitmap bitmap = Intersoft.Crosslight.Android.BitmapUtility.LoadBitmap(binary);

                            if (bitmap != null)
                                image = bitmap;
                        }
                    }
                    else if (value is string)
                    {
                        string url = value.ToString();

                        if (url.IsUri())
                        {
                            Bitmap bitmap = Intersoft.Crosslight.Android.BitmapUtility.LoadBitmap(url);

                            if (bitmap != null)
                                image = bitmap;
                        }
                        else if (!string.IsNullOrEmpty(url))
                        {
                            int resId = Intersoft.Crosslight.Android.AndroidUtility.GetResourceIdFromResourceString(
                                Context,
                                Path.GetFileNameWithoutExtension(url),
                                "drawable");

                            if (resId > 0)
                                image = resId;
                        }
                    }
                }
            }

            return image;
        }

        /// <summary>
        /// The bounds come from the positions of the Marker objects currently tracked, not from
        /// re-reading the items. The result is null only when no collection has been set.
        /// </summary>
        internal Core.MapRectBounds GetRecommendedMapRect()
        {
            if (this.Markers != null)
            {
                List<LocationCoordinate> locations = new List<LocationCoordinate>();

                if (InternalMarkers != null)
                {
                    foreach (Marker pos in InternalMarkers.Values)
                    {
                        LatLng latlon = pos.Position;
                        LocationCoordinate loc = new LocationCoordinate(latlon.Latitude, latlon.Longitude);

                        locations.Add(loc);
                    }
                }

                return MapRectBounds.Create(locations);
            }

            return null;
        }

        // GoogleMap.IInfoWindowAdapter
        public View InfoWindowView
        {
            get { return this.infoWindowView; }

            set
            {
                this.infoWindowView = value;
            }
        }

        /// <summary>
        /// Returning null here makes Google Maps keep its default window frame and ask
        /// GetInfoContents for the inner content.
        /// </summary>
        public View GetInfoWindow(Marker marker)
        {
            // Customizing the Info window chrome
            // Not suppported
            return null;
        }

        /// <summary>
        /// With no InfoWindowView set, this returns null and the map shows its default title and
        /// snippet contents.
        /// </summary>
        public View GetInfoContents(Marker marker)
        {
            // Customizing the contents of the info window

            if (InfoWindowView != null)
            {
                object objDef = GetMarkerDefinition(marker);

                TextView titleTextLabel = GetTitleLabel(InfoWindowView);
                if (titleTextLabel != null)
                    titleTextLabel.Text = GetTitle(objDef);

                TextView detailTextLabel = GetDetailLabel(InfoWindowView);
                if (detailTextLabel != null)
                    detailTextLabel.Text = GetDetail(objDef); 

                ImageView icon = GetImageView(InfoWindowView);
                if (icon != null)
                {
                    // The icon is usually just a small portion of the logo or thumbnail
                    // Hence, only the thumbnail is supported
                    object image = GetImage(objDef);

                    if (image is int)
                    {
                        int resId = (int)image;
                        icon.SetImageResource(resId);
                    }
                    else if (image is Bitmap)
                    {
                        Bitmap binary = (Bitmap)image;
                        icon.SetImageBitmap(binary);
                    }
                }

                Core.MarkerBindingDescription description = MarkerBindingDescription;
                if (description != null)
                {
                    // The item bindings run after the title, detail and image are filled, so a
                    // binding that targets one of those views overrides the default value.
                    // Bindings whose target name is not found in the view are skipped.
                    if (description.ItemBindings.Count > 0)
                    {
                        foreach (BindingContext bindingContext in description.ItemBindings)
                        {
                            object target = ObjectExtensions.FindName(InfoWindowView, bindingContext.TargetName);

                            if (target != null)
                                target.SetPropertyValue(bindingContext.Property, bindingContext.GetEffectiveValue(objDef));
                        }
                    }
                }
            }

            return InfoWindowView;
        }

        // Find the title text view: the view itself when it is a TextView,
        // otherwise a widget with the Text1 or TitleTextLabel id.
        private TextView GetTitleLabel(View view)
        {
            TextView textView = view as TextView;
            if (textView == null)
                textView = ObjectExtensions.FindName<TextView>(view, "Text1") ??
                    ObjectExtensions.FindName<TextView>(view, "TitleTextLabel");

            return textView;
        }

        // Find the detail text view: a widget with the Text2 or DetailTextLabel id.
        private TextView GetDetailLabel(View view)
        {
            TextView textView = ObjectExtensions.FindName<TextView>(view, "Text2") ??
                ObjectExtensions.FindName<TextView>(view, "DetailTextLabel");

            return textView;
        }

        /// <summary>
        /// Returns the view itself when it is an ImageView, otherwise a child named Icon or else
        /// ImageView. A null result makes GetInfoContents skip the image step.
        /// </summary>
        private ImageView GetImageView(View view)
        {
            ImageView imageView = view as ImageView;
            if (imageView == null)
                imageView = ObjectExtensions.FindName<ImageView>(view, "Icon") ??
                    ObjectExtensions.FindName<ImageView>(view, "ImageView");

            return imageView;
        }
    }
}

using System;
using System.Collections;
using System.Windows.Input;

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// The bindable properties of a map view.
    /// </summary>
    public static class MapProperties
    {
        public static readonly BindableProperty CameraSettingsProperty = BindableProperty.Register("CameraSettings", typeof(CameraSettings));

        public static readonly BindableProperty SelectedRouteProperty = BindableProperty.Register("SelectedRoute", typeof(Route));

        public static readonly BindableProperty CreateMarkerCommandProperty = BindableProperty.Register("CreateMarkerCommand", typeof(ICommand));

        public static readonly BindableProperty DirectionsMetadataProperty = BindableProperty.Register("DirectionsMetadata", typeof(DirectionsMetadata));

        public static readonly BindableProperty MarkersProperty = BindableProperty.Register("Markers", typeof(IEnumerable));

        public static readonly BindableProperty RoutesProperty = BindableProperty.Register("Routes", typeof(IEnumerable));

        public static readonly BindableProperty ClickMarkerCommandProperty = BindableProperty.Register("ClickMarkerCommand", typeof(ICommand));

        public static readonly BindableProperty IncludeAlternativeRoutesProperty = BindableProperty.Register("IncludeAlternativeRoutes", typeof(bool));

        public static readonly BindableProperty MarkerBindingDescriptionProperty = BindableProperty.Register("MarkerBindingDescription", typeof(MarkerBindingDescription));

        public static readonly BindableProperty MarkerNavigateCommandProperty = BindableProperty.Register("MarkerNavigateCommand", typeof(ICommand));

        public static readonly BindableProperty MarkerNavigationTargetProperty = BindableProperty.Register("MarkerNavigationTarget", typeof(NavigationTarget));
    }
}

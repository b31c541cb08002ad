/*
 * Registers the map properties that a MapView binding adapter supports, and returns a
 * GoogleMapBindingAdapter as its binding context.
 */
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Widget;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.UI.Core;

namespace Intersoft.Crosslight.UI.Android
{
	public class MapBindingAdapter : ControlBindingAdapterBase<MapView>
	{
		#region Constructors

		/// <summary>
		/// Each AddSupportedProperty call registers one MapProperties entry with the base class.
		/// Together they cover markers, marker navigation and commands, camera settings, and
		/// directions and routes. A property left off this list is not registered by this adapter.
		/// </summary>
		public MapBindingAdapter()
		{
			AddSupportedProperty(Intersoft.Crosslight.UI.Core.MapProperties.MarkersProperty);
			AddSupportedProperty(Intersoft.Crosslight.UI.Core.MapProperties.MarkerBindingDescriptionProperty);
			AddSupportedProperty(Intersoft.Crosslight.UI.Core.MapProperties.MarkerNavigationTargetProperty);
			AddSupportedProperty(Intersoft.Crosslight.UI.Core.MapProperties.MarkerNavigateCommandProperty);
			AddSupportedProperty(Intersoft.Crosslight.UI.Core.MapProperties.CreateMarkerCommandProperty);
			AddSupportedProperty(Intersoft.Crosslight.UI.Core.MapProperties.ClickMarkerCommandProperty);
			AddSupportedProperty(Intersoft.Crosslight.UI.Core.MapProperties.CameraSettingsProperty);
			AddSupportedProperty(Intersoft.Crosslight.UI.Core.MapProperties.DirectionsMetadataProperty);
			AddSupportedProperty(Intersoft.Crosslight.UI.Core.MapProperties.RoutesProperty);
			AddSupportedProperty(Intersoft.Crosslight.UI.Core.MapProperties.SelectedRouteProperty);
			AddSupportedProperty(Intersoft.Crosslight.UI.Core.MapProperties.IncludeAlternativeRoutesProperty);
		}

		#endregion

		/// <summary>
		/// Every call creates a new instance, so the contexts returned here share no instance
		/// state. The global:: prefix finds GoogleMapBindingAdapter in the global namespace rather
		/// than this one.
		/// </summary>
		internal override Intersoft.Crosslight.Android.BindingAdapters.BindingAdapterContext ResolveContext()
		{
			return new global::GoogleMapBindingAdapter();
		}
	}
}

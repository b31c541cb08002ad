/*
 * Attaches five extra values to arbitrary objects through registered bindable properties, each
 * with a static getter and setter that tolerate a null object. The static constructor registers
 * every property with its name, type and default before any accessor runs. Getters fall back to
 * null or false for a null object, and setters then do nothing.
 */
#region Using Directives

using System.Collections.Generic;

#endregion

namespace Intersoft.Crosslight.UI.Android
{
	public static class MapUIProperties
	{
		/// <summary>
		/// Keys for the per-object values, assigned once in the static constructor and read by
		/// every accessor below.
		/// </summary>
		private static readonly BindableProperty MarkerAdapterProperty;
		private static readonly BindableProperty PolylineAdapterProperty;
		private static readonly BindableProperty IsRotatingProperty;
		private static readonly BindableProperty CachedRoutesProperty;
		private static readonly BindableProperty HasPendingCameraInitializationProperty;

		public static MarkerAdapter GetMarkerAdapter(object obj)
		{
			// A null object yields null instead of throwing.
			if (obj == null) return null;

			return obj.GetPropertyValue<MarkerAdapter>(MarkerAdapterProperty);
		}

		public static void SetMarkerAdapter(object obj, MarkerAdapter value)
		{
			// A null object makes this call a no-op, so no value is stored anywhere.
			if (obj != null) obj.SetPropertyValue(MarkerAdapterProperty, value);
		}

		public static PolylineAdapter GetPolylineAdapter(object obj)
		{
			if (obj == null) return null;

			return obj.GetPropertyValue<PolylineAdapter>(PolylineAdapterProperty);
		}

		public static void SetPolylineAdapter(object obj, PolylineAdapter value)
		{
			if (obj != null) obj.SetPropertyValue(PolylineAdapterProperty, value);
		}

		public static bool GetIsRotating(object obj)
		{
			// False here matches the default registered for this property.
			if (obj == null) return false;

			return obj.GetPropertyValue<bool>(IsRotatingProperty);
		}

		public static void SetIsRotating(object obj, bool value)
		{
			if (obj != null) obj.SetPropertyValue(IsRotatingProperty, value);
		}

		public static IEnumerable<RouteData> GetCachedRoutes(object obj)
		{
			// Callers that enumerate the result must handle null.
			if (obj == null) return null;

			return obj.GetPropertyValue<IEnumerable<RouteData>>(CachedRoutesProperty);
		}

		public static void SetCachedRoutes(object obj, IEnumerable<RouteData> value)
		{
			if (obj != null) obj.SetPropertyValue(CachedRoutesProperty, value);
		}

		public static bool GetHasPendingCameraInitialization(object obj)
		{
			if (obj == null) return false;

			return obj.GetPropertyValue<bool>(HasPendingCameraInitializationProperty);
		}

		public static void SetHasPendingCameraInitialization(object obj, bool value)
		{
			if (obj != null) obj.SetPropertyValue(HasPendingCameraInitializationProperty, value);
		}

		/// <summary>
		/// The runtime runs this before any static member is first used, so the property fields are
		/// set before any accessor reads them.
		/// </summary>
		static MapUIProperties()
		{
			MarkerAdapterProperty = BindableProperty.Register("MarkerAdapter", typeof(MarkerAdapter), null);
			PolylineAdapterProperty = BindableProperty.Register("PolylineAdapter", typeof(PolylineAdapter), null);
			// Both bool properties register false as the default, matching the getters'
			// null-object fallback.
			IsRotatingProperty = BindableProperty.Register("IsRotating", typeof(bool), false);
			CachedRoutesProperty = BindableProperty.Register("CachedRoutes", typeof(IEnumerable<RouteData>), null);
			HasPendingCameraInitializationProperty = BindableProperty.Register("HasPendingCameraInitialization", typeof(bool), false);
		}
	}
}

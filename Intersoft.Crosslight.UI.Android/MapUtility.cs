/*
 * Helper routines for the Android map layer. The two Resolve methods get or lazily create the
 * marker and polyline adapters stored on a MapView through MapUIProperties, so each map keeps one
 * adapter of each kind. The two Call methods turn a directions or geocoding request into a Java
 * URL and hand it, with a list of model types, to AndroidUtility.PerformRequest. DecodePolyline
 * expands an encoded polyline string into points, and ResolveGoogleApiKey reads the API key from
 * the app manifest.
 */
namespace Intersoft.Crosslight.UI.Android
{
	#region Using Directives

	using System;
	using System.Collections.Generic;

	using global::Android.App;
	using global::Android.Content;
	using global::Android.Content.PM;

	using global::Android.OS;

	using global::Android.Gms.Maps;
	using global::Android.Gms.Maps.Model;

	using Intersoft.Crosslight.Android;

	using Intersoft.Crosslight.UI.Android.Directions;
	using Intersoft.Crosslight.UI.Android.Geocoding;
	#endregion

	public static class MapUtility
	{
        /// <summary>
        /// Get-or-create: the first call for a map view builds a MarkerAdapter and stores it, later
        /// calls return that stored instance; ResolvePolylineAdapter follows the same pattern.
        /// </summary>
        public static MarkerAdapter ResolveMarkerAdapter(MapView mapView)
        {
            MarkerAdapter adapter = MapUIProperties.GetMarkerAdapter(mapView);
            if (adapter == null)
            {
                adapter = new MarkerAdapter(mapView);
                MapUIProperties.SetMarkerAdapter(mapView, adapter);
            }
            
            return adapter;
        }
        
        public static PolylineAdapter ResolvePolylineAdapter(MapView mapView)
        {
            PolylineAdapter adapter = MapUIProperties.GetPolylineAdapter(mapView);
            if (adapter == null)
            {
                adapter = new PolylineAdapter(mapView);
                MapUIProperties.SetPolylineAdapter(mapView, adapter);
            }
            
            return adapter;
        }
        
        /// <summary>
        /// The request URI reaches PerformRequest as a Java URL built from its AbsoluteUri,
        /// together with a list naming the directions model types.
        /// </summary>
        public static DirectionsResponse CallDirectionsAPI(DirectionsRequest request)
        {
            List<Type> types = new List<Type>();
            types.Add(typeof(DirectionsStatusCodes));
            types.Add(typeof(Distance));
            types.Add(typeof(Duration));
            types.Add(typeof(Leg));
            types.Add(typeof(Line));
            types.Add(typeof(Location));
            types.Add(typeof(OverviewPolyline));
            types.Add(typeof(Route));
            types.Add(typeof(Step));
            types.Add(typeof(Stop));
            types.Add(typeof(TransitAgency));
            types.Add(typeof(TransitDetails));
            types.Add(typeof(TravelMode));
            types.Add(typeof(Vehicle));
            types.Add(typeof(VehicleType));

            return AndroidUtility.PerformRequest<DirectionsResponse>(new Java.Net.URL(request.GetUri().AbsoluteUri.ToString()), types);
        }        
        
        public static GeocodingResponse CallGeocodingAPI(GeocodingRequest request)
        {
            List<Type> types = new List<Type>();
            types.Add(typeof(AddressComponent));
            types.Add(typeof(FramedLocation));
            types.Add(typeof(GeocodingResult));
            types.Add(typeof(GeocodingStatusCodes));
            types.Add(typeof(GeocodingGeometry));
            types.Add(typeof(GeocodingLocationType));
            types.Add(typeof(Location));
            
            return AndroidUtility.PerformRequest<GeocodingResponse>(new Java.Net.URL(request.GetUri().ToString()), types);            
        }
  
        /// <summary>
        /// Decodes the encoded polyline format: each character minus 63 gives five data bits plus
        /// 0x20 as a continuation flag, assembled lowest chunk first; the value is zigzag encoded
        /// and is a delta to the running lat or lng, fixed point at 1e5. Example: "A@" gives 'A'-63
        /// = 2, even, so dlat = 1, then '@'-63 = 1, odd, so dlng = ~0 = -1, yielding one point
        /// (0.00001, -0.00001).
        /// </summary>
        internal static PolylineOptions DecodePolyline(string encoded)
        {
            PolylineOptions options = new PolylineOptions();
            
            var poly = options.Points;
            int index = 0, len = encoded.Length;
            int lat = 0, lng = 0;

            while (index < len)
            {
                int b, shift = 0, result = 0;

                // Latitude and longitude are read as a pair; a string that ends in the middle of a
                // value reads past its end and throws IndexOutOfRangeException.
                do
                {
                    b = encoded[index++] - 63;
                    result |= (b & 0x1f) << shift;
                    shift += 5;
                }
                while (b >= 0x20);

                // Zigzag decoding: a set low bit means negative, so result 3 gives ~1 = -2 and
                // result 4 gives 2.
                int dlat = (result & 1) != 0 ? ~(result >> 1) : (result >> 1);
                lat += dlat;
                shift = 0;
                result = 0;

                do
                {
                    b = encoded[index++] - 63;
                    result |= (b & 0x1f) << shift;
                    shift += 5;
                }
                while (b >= 0x20);

                int dlng = (result & 1) != 0 ? ~(result >> 1) : (result >> 1);
                lng += dlng;

                // lat and lng keep accumulating across iterations, so each point is the sum of all
                // deltas so far divided by 100000.
                LatLng p = new LatLng(lat / 1E5, 
                                      lng / 1E5);
                poly.Add(p);
            }
            
            return options;            
        }
        
        /// <summary>
        /// Returns null when there is no application context, no application info, no meta-data
        /// bundle, or no value under the key.
        /// </summary>
        internal static string ResolveGoogleApiKey()
        {
            Context context = Application.Context;
            
            if (context != null)
            {                
                // search for the api key in the meta-data of the manifest file
                ApplicationInfo info = context.PackageManager.GetApplicationInfo(context.PackageName, PackageInfoFlags.MetaData);
                if (info != null)
                {
                    Bundle metaData = info.MetaData;
                    if (metaData != null)
                    {
                        // Reads the value declared under this meta-data name in the manifest's
                        // application element.
                        return metaData.GetString("intersoft.crosslight.android.GOOGLE_API_KEY");
                    }
                }                
            }
            
            return null;              
        }
	}
}

#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Android.Locations;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Containers;
using Intersoft.Crosslight.Mobile;
using Intersoft.Crosslight.Android.Models;
using AndroidLocation = Android.Locations.Location;
using Location = Intersoft.Crosslight.Mobile.Location;

#endregion

namespace Intersoft.Crosslight.Android.MobileServices
{
	/// <summary>
	/// Represents an implementation of the <see cref="ILocationService" /> interface for the
	/// Android platform.
	/// </summary>
	/// <remarks>
	/// The ACCESS_FINE_LOCATION and INTERNET permissions must be declared in the
	/// AndroidManifest.xml file in order for this component to work in this platform.
	/// </remarks>
	public class LocationService : AndroidMobileComponentServiceBase, ILocationService
	{
		private Criteria criteria;
		private Location newLocation;
		private LocationManager locationManager;
		private Action<LocationResult> trackingCallback;

		/// <summary>
		/// Gets the custom location provider, if one is registered.
		/// </summary>
		/// <value>The location provider.</value>
		private ILocationProvider LocationProvider
		{
			get
			{
				// A registered ILocationProvider takes precedence over the platform location
				// manager; null means fall back to LocationManager.
				return IocContainer.Current.CanResolve<ILocationProvider>() ? IocContainer.Current.Resolve<ILocationProvider>() : null;
			}
		}

		/// <summary>
		/// Gets the Android location manager.
		/// </summary>
		/// <value>The Android location manager.</value>
		private LocationManager AndroidLocationManager
		{
			get
			{
				// Initialization is lazy, and it can still leave the manager null if OnInitialize
				// caught a SecurityException, so callers must null-check.
				if (locationManager == null) Initialize();

				return locationManager;
			}
		}

		/// <summary>
		/// Gets the criteria used to select the location provider.
		/// </summary>
		/// <value>The location criteria.</value>
		private Criteria LocationCriteria
		{
			get
			{
				if (criteria == null) criteria = new Criteria { Accuracy = Accuracy.Fine };

				return criteria;
			}
		}

		/// <summary>
		/// Gets the name of the best enabled location provider.
		/// </summary>
		/// <value>The best provider.</value>
		private string BestProvider
		{
			get
			{
				// Passing true restricts the choice to enabled providers, so this can be null when
				// none matches the fine-accuracy criteria.
				return AndroidLocationManager != null ? AndroidLocationManager.GetBestProvider(LocationCriteria, true) : null;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the GPS provider is enabled.
		/// </summary>
		private bool IsGpsEnabled
		{
			get
			{
				return AndroidLocationManager != null && AndroidLocationManager.IsProviderEnabled("gps");
			}
		}

		/// <summary>
		/// Gets a value indicating whether the network provider is enabled.
		/// </summary>
		private bool IsNetworkEnabled
		{
			get
			{
				return AndroidLocationManager != null && AndroidLocationManager.IsProviderEnabled("network");
			}
		}

		/// <summary>
		/// Releases the unmanaged and, optionally, the managed resources.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release managed resources as well.</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (disposing)
			{
				if (locationManager != null)
					locationManager.Dispose();

				if (criteria != null)
					criteria.Dispose();
			}
		}

		/// <summary>
		/// Raises the Initialize event.
		/// </summary>
		protected override void OnInitialize()
		{
			try
			{
				var context = DispatchContext(Owner);
				// On failure the manager stays null and the service reports itself as unsupported
				// instead of throwing.
				locationManager = context.GetSystemService("location") as LocationManager;
			}
			catch (Java.Lang.SecurityException)
			{
				ShowToast("Please add ACCESS_FINE_LOCATION permissions in AndroidManifest.xml");
			}
		}

		/// <summary>
		/// Determines whether this instance can support the service functionality.
		/// </summary>
		/// <returns><c>true</c> if this instance is supported; otherwise, <c>false</c>.</returns>
		public override bool IsSupported()
		{
			// Either provider is enough; the chosen provider is decided later by BestProvider, not
			// here.
			return IsGpsEnabled || IsNetworkEnabled;
		}

		/// <summary>
		/// Gets the current location.
		/// </summary>
		/// <param name="desiredAccuracy">The desired accuracy.</param>
		/// <param name="resultCallback">
		/// The result callback that will be invoked with the results of the
		/// request.
		/// </param>
		public void GetCurrentLocation(double desiredAccuracy, Action<LocationResult> resultCallback)
		{
			Exception error = null;

			if (!IsSupported())
				error = new Exception("Device is not supported.");
			else
			{
				var provider = LocationProvider;

				if (provider != null)
					provider.GetCurrentLocation(resultCallback);
				else
				{
					// A cached fix answers at once; only without one does the code wait for a live
					// update.
					var lastKnownLocation = AndroidLocationManager.GetLastKnownLocation(BestProvider);

					if (lastKnownLocation != null)
					{
						UpdateLocation(lastKnownLocation);

						this.trackingCallback = resultCallback;
						// The callback is stored before it is invoked, so trackingCallback always
						// refers to the most recent requester.
						trackingCallback(new LocationResult(newLocation));
					}
					else
					{
						// Live updates are possible only when the owner's context implements
						// ISupportLocationResult; otherwise the callback is never invoked and no
						// error is reported.
						var supportLocationResult = DispatchContext(Owner) as ISupportLocationResult;

						if (supportLocationResult != null)
						{
							// Zero time and zero distance report the first change at once; the
							// screen removes its listener after the first location, so
							// resultCallback fires once for a request.
							supportLocationResult.RequestLocationUpdates(BestProvider, 0L, 0f, (request, list) =>
							{
								// Other request kinds, such as provider status changes, share this
								// handler and are ignored.
								if (request != LocationRequest.OnLocationChanged)
									return;

								var location = list.FirstOrDefault() as AndroidLocation;

								if (location != null)
								{
									UpdateLocation(location);

									this.trackingCallback = resultCallback;
									trackingCallback(new LocationResult(newLocation));
								}
							});
						}
					}
				}
			}

			// Only the unsupported case reports an error; the other paths deliver results through
			// the branches above.
			if (error != null)
				resultCallback(new LocationResult(error));
		}

		/// <summary>
		/// Gets the placemark.
		/// </summary>
		/// <param name="address">The address.</param>
		/// <param name="resultCallback">
		/// The result callback action to call when the tracking
		/// operation is finished.
		/// </param>
		public void GetPlacemark(PlacemarkAddress address, Action<PlacemarkResult> resultCallback)
		{
			// Every failure path here reports an error through resultCallback.
			if (!IsSupported() || Owner == null)
			{
				ShowToast("Please add INTERNET permissions in AndroidManifest.xml");
				resultCallback(new PlacemarkResult(new Exception("Device is not supported.")));
				return;
			}

			var context = DispatchContext(Owner);
			var knownTypes = new ObservableCollection<Type>();

			knownTypes.Add(typeof(GooglePlacesAddressComponents));
			knownTypes.Add(typeof(GooglePlacesAspects));
			knownTypes.Add(typeof(GooglePlacesGeometry));
			knownTypes.Add(typeof(GoogleGeometryLocation));
			knownTypes.Add(typeof(GoogleGeometryBounds));
			knownTypes.Add(typeof(GooglePlacesPhotos));
			knownTypes.Add(typeof(GooglePlacesResult));
			knownTypes.Add(typeof(GooglePlacesReviews));

			if (address == null)
			{
				resultCallback(new PlacemarkResult(new Exception("Address is not specified.")));
				return;
			}

			// The query parts are percent-encoded by BuildQuery, so reserved characters such as
			// '&' or '#' are escaped.
			var requestUrl = new Java.Net.URL("https://maps.googleapis.com/maps/api/geocode/json?address=" + BuildQuery(address) + "&sensor=true");
			var response = AndroidUtility.PerformRequest<GooglePlacesResponse>(requestUrl, knownTypes);

			if (response == null || response.Results == null)
			{
				resultCallback(new PlacemarkResult(new Exception("No geocoding result was found.")));
				return;
			}

			var place = response.Results.FirstOrDefault();
			var geocoder = new Geocoder(context, context.Resources.Configuration.Locale);

			if (place == null)
			{
				resultCallback(new PlacemarkResult(new Exception("No geocoding result was found.")));
				return;
			}

			// The reverse lookup uses the coordinates returned by the Geocoding API, not the
			// device position, to fill in the address fields.
			var current = GetAddresses(geocoder, place.Geometry.Location.Latitude, place.Geometry.Location.Longitude, 1).FirstOrDefault();

			if (current == null)
			{
				resultCallback(new PlacemarkResult(new Exception("No address was found.")));
				return;
			}

			// The placemark's location is the device's last fix, not the geocoded place; without a
			// cached fix an error is reported.
			var lastKnownLocation = AndroidLocationManager.GetLastKnownLocation(BestProvider);

			if (lastKnownLocation == null)
			{
				resultCallback(new PlacemarkResult(new Exception("No device location is available.")));
				return;
			}

			var location = new Location
			{
				Altitude = lastKnownLocation.Altitude,
				Coordinate = new LocationCoordinate(lastKnownLocation.Latitude, lastKnownLocation.Longitude),
				HorizontalAccuracy = lastKnownLocation.Accuracy,
				Speed = lastKnownLocation.Speed,
				Timestamp = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(lastKnownLocation.Time).ToLocalTime(),
				VerticalAccuracy = lastKnownLocation.Accuracy
			};

			Placemark placemark = new Placemark(location, address, place.Name);
			placemark.AdministrativeArea = current.AdminArea;
			placemark.CountryCode = current.CountryCode;
			placemark.Locality = current.Locality;
			placemark.Name = place.Name;
			placemark.Region = new LocationRegion
			{
				Center = location.Coordinate,
				Name = placemark.Name,
				Radius = 0d
			};
			placemark.SubAdministrativeArea = current.SubAdminArea;
			placemark.SubLocality = current.SubLocality;
			placemark.SubThoroughfare = current.SubThoroughfare;
			placemark.Thoroughfare = current.Thoroughfare;

			var result = new PlacemarkResult(placemark);
			resultCallback(result);
		}

		/// <summary>
		/// Gets the placemarks.
		/// </summary>
		/// <param name="location">The location.</param>
		/// <param name="resultCallback">
		/// The result callback action to call when the tracking
		/// operation is finished.
		/// </param>
		public void GetPlacemarks(Location location, Action<IList<PlacemarkResult>> resultCallback)
		{
			var context = AndroidUtility.DispatchContext(Owner);
			var results = new List<PlacemarkResult>();

			if (Geocoder.IsPresent)
			{
				var geocoder = new Geocoder(context, context.Resources.Configuration.Locale);
				// Up to 3 candidate addresses are requested; the result list is empty when none
				// are found or the geocoder is absent.
				foreach (Address address in GetAddresses(geocoder, location.Coordinate.Latitude, location.Coordinate.Longitude, 3))
				{
					PlacemarkAddress addressTemplate = new PlacemarkAddress(address.GetAddressLine(0), address.AdminArea,
						address.PostalCode, address.SubAdminArea, address.CountryName);
					Placemark placemark = new Placemark(location, addressTemplate, null);

					placemark.AdministrativeArea = address.AdminArea;
					placemark.CountryCode = address.CountryCode;
					placemark.Locality = address.Locality;
					placemark.Region = new LocationRegion
					{
						Center = location.Coordinate,
						Name = placemark.Name,
						Radius = 0d
					};
					placemark.SubAdministrativeArea = address.SubAdminArea;
					placemark.SubLocality = address.SubLocality;
					placemark.SubThoroughfare = address.SubThoroughfare;
					placemark.Thoroughfare = address.Thoroughfare;

					PlacemarkResult item = new PlacemarkResult(placemark);

					results.Add(item);
				}
			}

			// The callback is always invoked, even with an empty list.
			resultCallback(results);
		}

		/// <summary>
		/// Determines whether the target location is within the specified radius of the source location.
		/// </summary>
		/// <param name="sourcelocation">The source location.</param>
		/// <param name="targetLocation">The target location.</param>
		/// <param name="radius">The radius, in meters.</param>
		/// <returns><c>true</c> if the target location is in range; otherwise, <c>false</c>.</returns>
		public bool IsLocationInRange(LocationCoordinate sourcelocation, LocationCoordinate targetLocation, double radius)
		{
			if (IsSupported())
			{
				var source = new AndroidLocation(BestProvider)
				{
					Latitude = sourcelocation.Latitude,
					Longitude = sourcelocation.Longitude
				};
				var target = new AndroidLocation(BestProvider)
				{
					Latitude = targetLocation.Latitude,
					Longitude = targetLocation.Longitude
				};

				// DistanceTo returns meters, so radius must be in meters; the boundary counts as
				// in range.
				return (source.DistanceTo(target) <= radius);
			}
			// An unsupported device reports every target as out of range, whatever the distance.
			return false;
		}

		// Looks the coordinates up with the geocoder; an unavailable geocoder (IOException) finds
		// no address.
		private static IList<Address> GetAddresses(Geocoder geocoder, double latitude, double longitude, int maxResults)
		{
			try
			{
				return geocoder.GetFromLocation(latitude, longitude, maxResults);
			}
			catch (Java.IO.IOException)
			{
				return new List<Address>();
			}
		}

		// Builds the query.
		private string BuildQuery(PlacemarkAddress address)
		{
			var query = new StringBuilder();

			// The parts are joined in street, state, zip, city, country order; empty parts are
			// skipped and leave no separator.
			if (!string.IsNullOrEmpty(address.Street))
				BuildString(query, address.Street);

			if (!string.IsNullOrEmpty(address.State))
				BuildString(query, address.State);

			if (!string.IsNullOrEmpty(address.Zip))
				BuildString(query, address.Zip);

			if (!string.IsNullOrEmpty(address.City))
				BuildString(query, address.City);

			if (!string.IsNullOrEmpty(address.Country))
				BuildString(query, address.Country);

			return query.ToString();
		}

		// Builds the string.
		private void BuildString(StringBuilder query, string appendString)
		{
			// Adds a separator only between parts. For example, "Main St" followed by "CA" gives
			// "Main%20St%20CA".
			if (!string.IsNullOrEmpty(query.ToString()))
				query.Append("%20");

			query.Append(Uri.EscapeDataString(appendString));
		}

		// Updates the location data.
		private void UpdateLocation(AndroidLocation location)
		{
			newLocation = new Location();

			Location targetLocation = newLocation;

			targetLocation.Altitude = location.Altitude;
			targetLocation.Coordinate = new LocationCoordinate(location.Latitude, location.Longitude);
			targetLocation.Course = location.Bearing;
			targetLocation.HorizontalAccuracy = location.Accuracy;
			targetLocation.Speed = location.Speed;
			// The timestamp is when the fix was read here, not when the provider produced it,
			// unlike the one built in GetPlacemark.
			targetLocation.Timestamp = DateTime.Now;
			targetLocation.VerticalAccuracy = location.Accuracy;
		}
	}
}

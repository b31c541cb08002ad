/*
 * Shows places and routes in external map apps. Navigate fills a reusable view intent with a geo
 * URI and starts it, and NavigateToCurrentLocation asks the location service for a position and
 * navigates there. ShowDirections builds a maps directions web address from two placemarks and
 * hands it to the browser service. Placemarks with coordinates are written as latitude,longitude;
 * the others fall back to an escaped address query built by BuildQuery.
 */
using System;
using System.Text;
using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.Android.MobileServices
{
	public class MapService : AndroidMobileComponentServiceBase, IMapService
	{
		private global::Android.Content.Intent intent;

		public void Navigate(Placemark placemark, int zoomScale)
		{
			if (IsSupported() == false)
				return;

			if (placemark == null)
				return;

			if (this.Owner != null)
			{
				global::Android.Content.Context context = this.DispatchContext(this.Owner);

				// Invariant culture keeps a dot as the decimal separator: latitude -6.2, longitude
				// 106.8 and zoom 14 give geo:-6.2,106.8?z=14.
				this.intent.SetData (global::Android.Net.Uri.Parse (string.Format (System.Globalization.CultureInfo.InvariantCulture, "geo:{0},{1}?z={2}",
				                                            placemark.Location.Coordinate.Latitude, placemark.Location.Coordinate.Longitude, zoomScale)));
				context.StartActivity(this.intent);
			}
		}

		public void NavigateToCurrentLocation()
		{
			var locationService = ServiceProvider.GetService<ILocationService>();

			locationService.SetOwner(Owner);

			// A null result navigates nowhere; a found location opens at zoom level 14.
			locationService.GetCurrentLocation(0, result => {
				if (result != null)
				{
					Placemark pm = new Placemark(result.Location);
					Navigate(pm, 14);
				}
			});
		}

		public void ShowDirections (Placemark from, Placemark to, MapDirectionMode directionMode)
		{
			var browserService = ServiceProvider.GetService<IBrowserService>();

			if (browserService == null)
				return;

			if (this.Owner != null) {

				var context = this.DispatchContext (this.Owner);

				browserService.SetOwner (context);

				string startingAddress;

				// Coordinates are used when present; otherwise the address parts form the query.
				if (from.Location != null && from.Location.Coordinate != null) {
					startingAddress = string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", from.Location.Coordinate.Latitude, from.Location.Coordinate.Longitude);
				} else {
					startingAddress = BuildQuery (from.Address);
				}

				string destinationAddress;

				if (to.Location != null && to.Location.Coordinate != null) {
					destinationAddress = string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", to.Location.Coordinate.Latitude, to.Location.Coordinate.Longitude);
				} else {
					destinationAddress = BuildQuery (to.Address);
				}
			
				string directionQuery;

				// Only Driving and Walking have a route parameter; any other mode throws
				// ArgumentOutOfRangeException before the browser is used.
				switch (directionMode) 
				{
					case MapDirectionMode.Driving:
						directionQuery = "data=!4m2!4m1!3e0";
						break;

					case MapDirectionMode.Walking:
						directionQuery = "data=!4m2!4m1!3e2";
						break;

					default:
						throw new System.ArgumentOutOfRangeException("directionMode");
				}

				string mapViewLink = "https://www.google.com/maps/dir/" + startingAddress + 
					"/" + destinationAddress + "/" + directionQuery;

				browserService.Navigate (mapViewLink);
			}
		}

		/// <summary>
		/// Appends the street, state, zip, city and country in that order, skipping empty parts.
		/// </summary>
		string BuildQuery(PlacemarkAddress address)
		{
			var stringBuilder = new StringBuilder ();

			if (!string.IsNullOrEmpty (address.Street))
				BuildString (stringBuilder, address.Street);

			if (!string.IsNullOrEmpty (address.State))
				BuildString (stringBuilder, address.State);

			if (!string.IsNullOrEmpty (address.Zip))
				BuildString (stringBuilder, address.Zip);

			if (!string.IsNullOrEmpty (address.City))
				BuildString (stringBuilder, address.City);

			if (!string.IsNullOrEmpty (address.Country))
				BuildString (stringBuilder, address.Country);

			return stringBuilder.ToString ();
		}

		void BuildString(StringBuilder query, string appendString)
		{
			// Every part after the first is preceded by an encoded space: a Street of Main St and
			// a City of Springfield give Main%20St%20Springfield.
			if (!string.IsNullOrEmpty (query.ToString ()))
				query.Append ("%20");

			query.Append (Uri.EscapeDataString (appendString));
		}

		protected override void OnInitialize()
		{
			this.intent = new global::Android.Content.Intent(global::Android.Content.Intent.ActionView);
		}

		/// <summary>
		/// Always reports support, creating the view intent first if it is missing.
		/// </summary>
		public override bool IsSupported ()
		{
			if(this.intent == null) {
				Initialize ();
			}
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (disposing)
			{
				if (this.intent != null)
					this.intent.Dispose();
			}
		}
	}
}

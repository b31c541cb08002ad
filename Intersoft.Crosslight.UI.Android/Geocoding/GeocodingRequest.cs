/*
 * Builds the query for a geocoding call on top of SignableRequest: the address or coordinates,
 * optional bounds, region and language become query-string parameters appended to the base
 * parameter list, under a URL that adds "geocode/" to the base URL.
 */
namespace Intersoft.Crosslight.UI.Android.Geocoding
{
	#region Using Directives

	using System;
	using System.Linq;
	using System.Security.Cryptography;
	using global::Android.Content.Res;
	using global::Android.Gms.Maps.Model;
	using global::Android.Graphics;
	using Intersoft.Crosslight.Android;
	#endregion

	public class GeocodingRequest : SignableRequest
	{
		private string address;
		private Location location;
		private Location[] bounds;
		private string region;
		private string language;
		
		protected internal override string BaseUrl
		{
			get
			{
				return base.BaseUrl + "geocode/";
			}
		}
		
		public string Address
		{
			get { return address; }
			set { address = value; }
		}
		
		public Location Location
		{
			get { return location; }
			set { location = value; }
		}
		
		public Location[] Bounds
		{
			get { return bounds; }
			set { bounds = value; }
		}
		
		public string Region
		{
			get { return region; }
			set { region = value; }
		}
		
		public string Language
		{
			get { return language; }
			set { language = value; }
		}
		
		protected override QueryStringParametersList GetQueryStringParameters()
		{
			// Either a Location or a non-blank Address is required; with neither, the method
			// throws before any base parameters are gathered.
			if (this.Location == null && string.IsNullOrWhiteSpace(this.Address))
			{
				throw new ArgumentException("Location OR Address is required");
			}
			
			QueryStringParametersList parameters = base.GetQueryStringParameters();
			// When both are set, Location wins and is sent as "latlng" through its ToString, and
			// Address is not sent.
			if (this.Location != null)
			{
				parameters.Add("latlng", this.Location.ToString());
			}
			else
			{
				parameters.Add("address", Address);
			}
			
			// Each bound is rendered with ToString and joined by "|", so two corners become
			// "first|second"; a null or empty array adds nothing, and blank Region or Language are
			// likewise left out.
			if (Bounds != null && Bounds.Any())
			{
				parameters.Add("bounds", string.Join("|", Bounds.AsEnumerable()));
			}
			
			if (!string.IsNullOrWhiteSpace(Region))
			{
				parameters.Add("region", Region);
			}
			
			if (!string.IsNullOrWhiteSpace(Language))
			{
				parameters.Add("language", Language);
			}
			
			return parameters;
		}
	}
}

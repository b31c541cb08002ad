using System.Globalization;

namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// A request to the directions service.
    /// </summary>
    public class DirectionsRequest : SignableRequest
    {
        public DirectionsRequest()
        {
            this.TravelMode = TravelMode.Driving;
        }

        /// <summary>Gets or sets the origin as an address or as "latitude, longitude".</summary>
        public string Origin { get; set; }

        /// <summary>Gets or sets the destination as an address or as "latitude, longitude".</summary>
        public string Destination { get; set; }

        public TravelMode TravelMode { get; set; }

        /// <summary>Gets or sets whether other routes may be given too.</summary>
        public bool Alternatives { get; set; }

        /// <summary>Gets or sets what to avoid ("tolls", "highways", "ferries"), joined with '|'.</summary>
        public string Avoid { get; set; }

        protected internal override string BaseUrl
        {
            get { return base.BaseUrl + "directions/"; }
        }

        protected override QueryStringParametersList GetQueryStringParameters()
        {
            QueryStringParametersList parameters = base.GetQueryStringParameters();
            parameters.Add("origin", this.Origin ?? string.Empty);
            parameters.Add("destination", this.Destination ?? string.Empty);
            parameters.Add("mode", this.TravelMode.ToString().ToLowerInvariant());

            if (this.Alternatives)
                parameters.Add("alternatives", "true");

            if (!string.IsNullOrWhiteSpace(this.Avoid))
                parameters.Add("avoid", this.Avoid);

            return parameters;
        }
    }
}

using System;

namespace Intersoft.Crosslight.UI.Android
{
    /// <summary>
    /// A request to a web service of the map provider: the base URL, the query string and the API key.
    /// </summary>
    public abstract class SignableRequest
    {
        /// <summary>Gets or sets the API key sent with the request, if any.</summary>
        public string ApiKey { get; set; }

        /// <summary>Gets the URL that the service of the request is under (ending with '/').</summary>
        protected internal virtual string BaseUrl
        {
            get { return "https://maps.googleapis.com/maps/api/"; }
        }

        /// <summary>
        /// Returns the parameters of the query string; the base gives the API key.
        /// </summary>
        protected virtual QueryStringParametersList GetQueryStringParameters()
        {
            QueryStringParametersList parameters = new QueryStringParametersList();
            if (!string.IsNullOrEmpty(this.ApiKey))
                parameters.Add("key", this.ApiKey);

            return parameters;
        }

        /// <summary>
        /// Returns the URL of the request, asking for a JSON answer.
        /// </summary>
        public Uri GetUri()
        {
            return new Uri(this.BaseUrl + "json?" + this.GetQueryStringParameters().GetQueryStringPostfix());
        }
    }
}

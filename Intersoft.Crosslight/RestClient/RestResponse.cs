using System;
using System.Net;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// The answer of a REST service.
    /// </summary>
    public class RestResponse : IRestResponse
    {
        public IRestRequest Request { get; set; }

        public HttpStatusCode StatusCode { get; set; }

        public string Content { get; set; }

        public long ContentLength { get; set; }

        public string ContentType { get; set; }

        public Exception ErrorException { get; set; }

        public string ErrorMessage
        {
            get { return this.ErrorException != null ? this.ErrorException.Message : null; }
        }
    }
}

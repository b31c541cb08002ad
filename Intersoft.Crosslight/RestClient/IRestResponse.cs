using System;
using System.Net;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// The answer of a REST service, or the error that kept it from coming.
    /// </summary>
    public interface IRestResponse
    {
        IRestRequest Request { get; }

        HttpStatusCode StatusCode { get; }

        string Content { get; }

        long ContentLength { get; }

        string ContentType { get; }

        /// <summary>Gets the error that the request or the reading of the answer ended with, or null.</summary>
        Exception ErrorException { get; }

        string ErrorMessage { get; }
    }
}

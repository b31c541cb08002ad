using System;
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// Sends requests to a REST service and reads its answers.
    /// </summary>
    public interface IRestClient
    {
        /// <summary>Gets or sets the base URL that resources are relative to.</summary>
        string BaseUrl { get; set; }

        /// <summary>Gets or sets the account that requests are authenticated with, or null.</summary>
        IAccount Account { get; set; }

        /// <summary>Returns the URL of a request: the base URL, the resource with its URL segments, and the query string.</summary>
        Uri BuildUri(IRestRequest request);

        Task<IRestResponse> ExecuteAsync(IRestRequest request);

        Task<IRestResponse> ExecuteAsync(IRestRequest request, CancellationToken cancellationToken);

        Task<IRestResponse<T>> ExecuteAsync<T>(IRestRequest request);

        Task<IRestResponse<T>> ExecuteAsync<T>(IRestRequest request, CancellationToken cancellationToken);
    }
}

/*
 * Wraps a REST client with a settable base URL and client instance, runs requests either untyped
 * or deserialized to TResult, and supports cancellation.
 */
using System.Threading.Tasks;
using Intersoft.Crosslight;
using Intersoft.Crosslight.RestClient;

namespace Intersoft.AppFramework.ModelServices
{
    public interface IRestRepository : ISupportCancellation
    {
        string BaseUrl { get; set; }

        IRestClient RestClient { get; set; }

        Task<IRestResponse> ExecuteAsync(IRestRequest request);

        Task<IRestResponse<TResult>> ExecuteAsync<TResult>(IRestRequest request);
    }
}

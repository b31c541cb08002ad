using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// A request that an authenticator made for an absolute URL and that sends itself.
    /// </summary>
    public interface IWebRequest : IRestRequest
    {
        IAccount Account { get; set; }

        /// <summary>Adds a file (sent as a multipart form part named after it).</summary>
        void AddFile(string name, byte[] data);

        Task<IRestResponse> GetResponseAsync(CancellationToken cancellationToken = new CancellationToken());
    }
}

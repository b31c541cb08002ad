using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// A request that an authenticator made for an absolute URL and that sends itself.
    /// </summary>
    public interface IWebRequest
    {
        IAccount Account { get; set; }

        List<Parameter> Parameters { get; }

        IRestRequest AddParameter(string name, object value);

        /// <summary>Adds a file (sent as a multipart form part named after it).</summary>
        void AddFile(string name, byte[] data);

        Task<IRestResponse> GetResponseAsync(CancellationToken cancellationToken = new CancellationToken());
    }
}

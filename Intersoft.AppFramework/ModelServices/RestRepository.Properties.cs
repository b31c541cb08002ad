using System.Threading;

using Intersoft.Crosslight;
using Intersoft.Crosslight.RestClient;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// Defines a base class for REST-based providers.
    /// </summary>
    public partial class RestRepository
    {
        #region IRestRepository Members

        /// <summary>
        /// Gets or sets the base URL for the underlying REST client.
        /// </summary>
        /// <value>The base URL for the underlying REST client.</value>
        public string BaseUrl
        {
            get
            {
                // The client's value is preferred, since it may have been changed directly on the
                // client.
                if (_restClient != null)
                    return _restClient.BaseUrl;
                else
                    return _baseUrl;
            }
            set
            {
                if (_restClient != null)
                    _restClient.BaseUrl = value;

                // Always stored, so InitializeRestClient can apply it if the client is created
                // later.
                _baseUrl = value;
            }
        }

        /// <summary>
        /// Cancels all outstanding requests.
        /// </summary>
        public void Cancel()
        {
            if (CancellableTokens != null && CancellableTokens.Count > 0)
            {
                foreach (CancellationTokenSource item in CancellableTokens)
                    item.Cancel();

                // Cleared after cancelling, so no source is cancelled twice and the list does not
                // keep finished entries.
                CancellableTokens.Clear();
            }
        }

        /// <summary>
        /// Gets or sets the REST client.
        /// </summary>
        public IRestClient RestClient
        {
            get
            {
                // First access creates the client. A base URL set earlier is applied during
                // creation.
                if (_restClient == null)
                    InitializeRestClient();

                return _restClient;
            }
            set
            {
                // A client assigned here does not receive the stored _baseUrl.
                _restClient = value;
            }
        }

        #endregion
    }
}

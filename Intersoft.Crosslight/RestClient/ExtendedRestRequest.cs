using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// A REST request for an absolute URL that sends itself, authenticated with its account.
    /// </summary>
    public class ExtendedRestRequest : RestRequest, IWebRequest
    {
        public ExtendedRestRequest(Uri uri, HttpMethod method)
            : base(string.Empty, method)
        {
            this.Uri = uri;
        }

        public ExtendedRestRequest(Uri uri, HttpMethod method, IAccount account, IDictionary<string, string> parameters)
            : this(uri, method)
        {
            this.Account = account;
            if (parameters != null)
            {
                foreach (KeyValuePair<string, string> parameter in parameters)
                    this.AddParameter(parameter.Key, parameter.Value);
            }
        }

        /// <summary>Gets the URL that the request goes to.</summary>
        public Uri Uri { get; private set; }

        public virtual IAccount Account { get; set; }

        public void AddFile(string name, byte[] data)
        {
            this.AddFile(name, data, name);
        }

        /// <summary>
        /// Sends the request and returns the answer.
        /// </summary>
        public virtual Task<IRestResponse> GetResponseAsync(CancellationToken cancellationToken = new CancellationToken())
        {
            RestClient client = new RestClient(this.Uri.ToString()) { Account = this.Account };
            return client.ExecuteAsync(this, cancellationToken);
        }
    }
}

using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// An authenticator that makes requests signed for an account.
    /// </summary>
    public interface IWebAuthenticator : IAuthenticator
    {
        /// <summary>
        /// Makes a request for a URL, authenticated with the account.
        /// </summary>
        IWebRequest CreateRequest(Uri uri, IAccount account, HttpMethod method = HttpMethod.Get, IDictionary<string, string> parameters = null);
    }
}

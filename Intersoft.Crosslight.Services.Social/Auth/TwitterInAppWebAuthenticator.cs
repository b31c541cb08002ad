/*
 * Checks a Twitter sign-in by sending a GET to the verify_credentials endpoint for the given
 * account, and turns any failure into a SocialException with a kind. CreateRequest is overridden
 * to build an ExtendedRestRequest that holds the account and adds each supplied parameter.
 * VerifyAsync uses that override with no parameters.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.Services.Auth;

namespace Intersoft.Crosslight.Services.Social.Auth
{
    public class TwitterInAppWebAuthenticator : OAuth1WebAuthenticator, ISupportVerification
    {
        public override string ServiceId
        {
            get
            {
			    return "Twitter";
            }
        }

        public override Type ViewModelType
        {
            get
            {
			    return typeof(SocialLoginViewModel);
            }
        }

        public override int Precedence
        {
            get
            {
			    return 2;
            }
        }

        public override IWebRequest CreateRequest(Uri url, IAccount account, HttpMethod method = HttpMethod.GET, IDictionary<string, string> parameters = null)
        {
             // The account is stored on the request object itself rather than being added as a
             // parameter.
             ExtendedRestRequest request = new ExtendedRestRequest(url, method)
            {
                Account = account
            };
            // A null dictionary adds nothing; otherwise each pair is added in the dictionary's
            // enumeration order.
            if (parameters != null)
            {
                foreach (KeyValuePair<string, string> parameter in parameters)
                {
                    request.AddParameter(parameter.Key, parameter.Value);
                }
            }
            return request;
        }

        public virtual async Task VerifyAsync(IAccount account)
        {
            Uri url = new Uri("https://api.twitter.com/1.1/account/verify_credentials.json");

            // On success the response body is never read, and the task simply completes.
            IRestResponse response = await CreateRequest(url, account, HttpMethod.GET).GetResponseAsync();
            if (response.ErrorException != null || !string.IsNullOrEmpty(response.ErrorMessage))
            {
                // Starts as Other; a 401 status gives Unauthorized, a 403 gives Forbidden, and any
                // other status, such as 500, stays Other.
                SocialExceptionKind kind = SocialExceptionKind.Other;
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    kind = SocialExceptionKind.Unauthorized;
                }
                else if (kind == SocialExceptionKind.Other && response.StatusCode == System.Net.HttpStatusCode.Forbidden)
                {
                    kind = SocialExceptionKind.Forbidden;
                }

                // When an exception is present, its message is used and it is kept as the inner
                // exception; otherwise the response's error message is used.
                if (response.ErrorException != null)
                {
                    throw new SocialException(response.ErrorException.Message, response.ErrorException, kind);
                }
                throw new SocialException(response.ErrorMessage, kind);
            }
        }
    }
}

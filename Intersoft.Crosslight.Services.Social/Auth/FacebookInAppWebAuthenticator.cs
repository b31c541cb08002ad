/*
 * Confirms a Facebook sign-in by calling the Graph API "/me" endpoint and reading the returned
 * "id" as the username. VerifyAsync copies an account's string-valued properties into a dictionary
 * and reuses GetUsernameAsync. Verification therefore succeeds only when that call returns a
 * non-empty id, and it reports failure by throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.Services.Auth;

namespace Intersoft.Crosslight.Services.Social.Auth
{
    public class FacebookInAppWebAuthenticator : OAuth2WebAuthenticator, ISupportVerification
    {
        public override string ServiceId
        {
            get
            {
			    return "Facebook";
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

        public override async Task<string> GetUsernameAsync(IDictionary<string, string> accountProperties)
        {
            Uri url = new Uri("https://graph.facebook.com/me");

            // No account is given here; accountProperties goes in as the parameters argument of
            // CreateRequest, and the inherited CreateRequest decides how they are applied.
            IRestResponse response = await CreateRequest(url, null, HttpMethod.GET, accountProperties).GetResponseAsync();
            // A transport exception takes priority and is rethrown as is; only an error message
            // with no exception becomes an AuthenticationException.
            if (response.ErrorException != null || !string.IsNullOrEmpty(response.ErrorMessage))
            {
                if (response.ErrorException != null)
                {
                    throw response.ErrorException;
                }
                throw new AuthenticationException(response.ErrorMessage);
            }

            JsonObject jsonObj = SimpleJson.DeserializeObject(response.Content) as JsonObject;

            // Starting empty lets a missing "id" key and an "id" whose text is empty end in the
            // same exception below.
            string username = string.Empty;
            if (jsonObj.ContainsKey("id"))
            {
                username = jsonObj["id"].ToString();
            }

            if (string.IsNullOrEmpty(username))
            {
                throw new AuthenticationException("Could not read id from the /me API call");
            }

            return username;
        }

        public virtual async Task VerifyAsync(IAccount account)
        {
            Dictionary<string, string> properties = new Dictionary<string, string>();
            // Only string values are copied, so any property holding another type never reaches
            // the request.
            foreach (KeyValuePair<string, object> property in account.Properties)
            {
                if (property.Value is string)
                {
                    properties.Add(property.Key, property.Value.ToString());
                }
            }

            // The username is discarded; the call only matters because it throws when /me fails or
            // returns no id.
            await GetUsernameAsync(properties);
        }
    }
}

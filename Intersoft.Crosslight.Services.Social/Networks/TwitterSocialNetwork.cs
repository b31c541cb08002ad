#region Using Directives

using Intersoft.Crosslight.Services.Auth.OAuth;
using Intersoft.Crosslight.Services.Social.Auth;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.Crosslight.Services.Auth;
using Intersoft.Crosslight.RestClient;
using System.Text;

#endregion

namespace Intersoft.Crosslight.Services.Social.Networks
{
    /// <summary>
    /// Represents the Twitter Social Network.
    /// </summary>
    public class TwitterSocialNetwork : SocialNetworkBase
    {
        #region Private Fields

        /// <summary>
        /// Contains the base Url for Twitter.
        /// </summary>
        private static readonly Uri BaseUrl = new Uri("https://api.twitter.com", UriKind.Absolute);

        /// <summary>
        /// Contains the default request data which is associated with this social network.
        /// </summary>
        private OAuth1RequestData requestData;

        /// <summary>
        /// Contains the consumer key of the associated application.
        /// </summary>
        private string consumerKey;

        /// <summary>
        /// Contains the consumer secret of the associated application.
        /// </summary>
        private string consumerSecret;

        /// <summary>
        /// Contains the callback url for the application;
        /// </summary>
        private Uri callbackUrl;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="TwitterSocialNetwork"/> class.
        /// </summary>
        private TwitterSocialNetwork()
            : base()
        {
            // These fixed OAuth 1.0a endpoints are set once. The keys, callback and tokens are
            // filled in later by GetAuthenticatorRequestData.
            requestData = new OAuth1RequestData
            {
                RequestTokenUrl = new Uri("https://api.twitter.com/oauth/request_token"),
                AuthorizationUrl = new Uri("https://api.twitter.com/oauth/authorize"),
                AccessTokenUrl = new Uri("https://api.twitter.com/oauth/access_token")
            };

            // The authenticator is registered when the instance is created, so sign-in for this
            // account id is ready before any request runs.
            InitializeServices();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the consumer key.
        /// </summary>
        /// <value>The consumer key.</value>
        public string ConsumerKey { get => consumerKey; set => consumerKey = value; }

        /// <summary>
        /// Gets or sets the consumer secret key.
        /// </summary>
        /// <value>The consumer secret.</value>
        public string ConsumerSecret { get => consumerSecret; set => consumerSecret = value; }

        /// <summary>
        /// Gets or sets the callback url.
        /// </summary>
        /// <value>The callback url of the application.</value>
        public Uri CallbackUrl { get => callbackUrl; set => callbackUrl = value; }

        #endregion

        #region ServiceId

        /// <summary>
        /// Gets the unique runtime id of the service.
        /// </summary>
        public override string ServiceId
        {
            // This fixed id names the service at runtime; changing it would disconnect any
            // registration or lookup made under the old value.
            get { return "Twitter"; }
        }

        #endregion

        #region InitializeServices

        /// <summary>
        /// Initializes the services of the web provider.
        /// </summary>
        public override void InitializeServices()
        {
            ServiceProvider.GetService<IAuthenticationService>()
                .Register<TwitterInAppWebAuthenticator>(AccountServiceId);
        }

        #endregion

        #region GetAuthenticatorRequestData

        /// <summary>
        /// Gets the authenticator request data.
        /// </summary>
        /// <returns></returns>
        public override object GetAuthenticatorRequestData()
        {
            // Keys and callback are copied on every call, so changes made through the properties
            // reach the next request. The same requestData instance is changed and returned each
            // time.
            requestData.ConsumerKey = ConsumerKey;
            requestData.ConsumerSecret = ConsumerSecret;

            requestData.CallbackUrl = CallbackUrl;

            // Tokens are filled in only when an account is signed in. Without one, tokens already
            // set on requestData stay as they are.
            if (Session.Account != null)
            {
                requestData.Token = Session.Account.GetProperty("oauth_token");

                requestData.TokenSecret = Session.Account.GetProperty("oauth_token_secret");
            }

            return requestData;
        }
        #endregion

        #region GetProfileAsync

        /// <summary>
        /// Gets the profile that is associated with the current account.
        /// </summary>
        /// <param name="fetchDelegate">The fetch delegate that is used to supervise the call procedure..</param>
        /// <param name="options">
        /// The options that determine authentication and authorization.
        /// </param>
        /// <param name="token">The cancellation token that should be used to cancel the operation, if required.</param>
        /// <returns></returns>
        public override Task<IUserProfile> GetProfileAsync(FetchDelegate fetchDelegate = null,
            AuthenticateOptions options = null,
            CancellationToken token = default(CancellationToken))
        {
            // Reading Session.Account.Username inside the deferred lambda means the call relies on
            // an account being present by the time the authorized request runs.
            return EnsureAuthorizedRequest(() =>
                FetchAsync(new Uri(BaseUrl, "/1.1/users/show.json"), json => ParseUserProfile(json),
                    fetchDelegate,
                    parameters: new Dictionary<string, string> { { "screen_name", Session.Account.Username } },
                    token: token),
                options,
                token);
        }

        #endregion

        #region GetFriendsAsync

        /// <summary>
        /// Gets the friends that are associated with the current account.
        /// </summary>
        /// <param name="count">The maximum number of friends to return in the response.</param>
        /// <param name="nextPageLink">The link of the next page id.</param>
        /// <param name="fetchDelegate">The fetch delegate that is used to supervise the call procedure..</param>
        /// <param name="options">
        /// The options that determine authentication and authorization.
        /// </param>
        /// <param name="token">The cancellation token that should be used to cancel the operation, if required.</param>
        /// <returns></returns>
        public override Task<IPagedSelectResult<IUserProfile>> GetFriendsAsync(int count = -1, string nextPageLink = null,
            FetchDelegate fetchDelegate = null, AuthenticateOptions options = null,
            CancellationToken token = default(CancellationToken))
        {
            return EnsureAuthorizedRequest(() =>
            {
                var parameters = new Dictionary<string, string>();

                // Only a positive count is sent; at the default of -1 or at zero the parameter is
                // left out and the service picks its own page size.
                if (count > 0)
                    parameters.Add("count", count.ToString());

                // A null or empty page link starts at the first page: the friends list is paged by
                // cursor, and "-1" is the cursor that asks for the first page. Any other value is
                // passed through unchanged as the cursor.
                if (String.IsNullOrEmpty(nextPageLink))
                    nextPageLink = "-1";

                parameters.Add("cursor", nextPageLink);

                // Leaving out each friend's latest status and user entities makes each page of the
                // response smaller; ParseFriends has to cope without these fields.
                parameters.Add("skip_status", "true");
                parameters.Add("include_user_entities", "false");

                return FetchAsync(new Uri(BaseUrl, "/1.1/friends/list.json"), json => ParseFriends(json),
                    fetchDelegate, parameters: parameters, token: token);
            },
            options,
            token);
        }

        #endregion

        #region ShareAsync

        /// <summary>
        /// Shares the specified object on this social network asynchronously. 
        /// </summary>
        /// <param name="post">The post object that contains the information to share.</param>
        /// <param name="fetchDelegate">The fetch delegate that is used to supervise the call procedure..</param>
        /// <param name="options">
        /// The options that determine authentication and authorization.
        /// </param>
        /// <param name="token">The cancellation token that should be used to cancel the operation, if required.</param>
        /// <returns>Returns an awaitable object of bool that represents the rest call.</returns>
        public override Task ShareAsync(IFeedPost post, FetchDelegate fetchDelegate = null,
            AuthenticateOptions options = null, CancellationToken token = default(CancellationToken))
        {
            return EnsureAuthorizedRequest(() =>
            {
                IWebRequest request = null;

                StringBuilder sb = new StringBuilder();

                sb.Append(post.Text);

                foreach (Uri uri in post.Links)
                {
                    sb.Append(" ");
                    sb.Append(uri.AbsoluteUri);
                }

                string text = sb.ToString();

                // The check runs on the whole text, links included. It counts UTF-16 chars, so a
                // 130-char message with one 20-char link (21 with its leading space) fails at 151.
                // It throws before any request is built, so nothing is sent.
                if (text.Length > 140)
                    throw new InvalidOperationException("The specified text exceeded the limit of the allowed character count.");

                // Only the first image is uploaded; any others in post.Images are ignored.
                if (post.Images.Count > 0)
                {
                    // This path has no leading slash, unlike the other endpoints. Against a root
                    // base Url both forms resolve to the same address, but changing BaseUrl to one
                    // with a path would make them resolve differently.
                    request = Session.Authenticator.CreateRequest(new Uri(BaseUrl, "1.1/statuses/update_with_media.json"),
                                                                  Session.Account,
                                                                  HttpMethod.Post);
                    request.AddParameter("status", text);
                    request.AddFile("media[]", post.Images.First());
                }
                else
                {
                    request = Session.Authenticator.CreateRequest(new Uri(BaseUrl, "/1.1/statuses/update.json"),
                                                                  Session.Account,
                                                                  HttpMethod.Post);
                    request.AddParameter("status", text);
                }

                // The authenticator is given this network's keys and tokens after the request is
                // built and before it is sent, so the request is signed with the current account's
                // credentials.
                InitializeAuthenticator(Session.Authenticator, GetAuthenticatorRequestData());

                return RequestCoreAsync(request, json => ParseShareResult(json),
                    fetchDelegate,
                    token: token);
            },
            options,
            token);
        }

        #endregion

        #region HandleFetchAsyncException

        /// <summary>
        /// Handles a fetch exception and converts it to a social exception.
        /// </summary>
        /// <param name="response">The rest response instance.</param>
        /// <param name="exception">The exception to convert.</param>
        protected override void HandleFetchAsyncException(IRestResponse response, Exception exception)
        {
            // The base handler runs first; if it throws, none of the mapping below takes place.
            base.HandleFetchAsyncException(response, exception);

            // An exception that is already a SocialException is rethrown as it is, so it is not
            // wrapped a second time.
            if (exception is SocialException)
                throw exception;

            // A failure to authenticate becomes an Unauthorized social error, with the original
            // kept as the inner exception.
            if (exception is AuthenticationException)
                throw new SocialException(exception.Message, exception, SocialExceptionKind.Unauthorized);

            object o;

            // Only a body that parses as JSON is passed on for error mapping. If it doesn't, or
            // the mapping doesn't throw, this method returns without throwing.
            if (SimpleJson.TryDeserializeObject(response.Content, out o))
                HandleFetchAsyncResponse(response, (JsonObject)o);
        }

        #endregion

        #region InitializeFetchRequest

        /// <summary>
        /// Initializes the specified request instance.
        /// </summary>
        protected override void InitializeFetchRequest(IWebRequest request)
        {
            // A screen_name the caller already set, such as the one GetProfileAsync sends, is
            // kept. Otherwise the account's stored screen_name is added, so each fetch names a
            // user.
            if (request.Parameters.FirstOrDefault(o => o.Name == "screen_name") == null)
                request.AddParameter("screen_name", Session.Account.GetProperty("screen_name"));
        }

        #endregion

        #region ParseUserProfile

        /// <summary>
        /// Parses the user profile from the specified JSON instance.
        /// </summary>
        /// <param name="json">A JSON dictionary to parse a user profile from.</param>
        /// <returns>Returns a <see cref="IUserProfile" />.</returns>
        protected virtual IUserProfile ParseUserProfile(JsonObject json)
        {
            var user = new UserProfile()
            {
                Id = json.GetString("id_str"),
                Name = json.GetString("name"),
                Nickname = json.GetString("screen_name"),
                ImageUrl = json.GetString("profile_image_url").Replace("_normal.", "."),
                Location = json.GetString("location")
            };

            // The name is split at its last space, so "Mary Ann Smith" gives FirstName "Mary Ann"
            // and LastName "Smith". A name with no space becomes the FirstName, with an empty
            // LastName.
            if (user.Name.Contains(" "))
            {
                user.FirstName = user.Name.Substring(0, user.Name.LastIndexOf(" ")).Trim();
                user.LastName = user.Name.Substring(user.Name.LastIndexOf(" ") + 1).Trim();
            }
            else
            {
                user.FirstName = user.Name;
                user.LastName = string.Empty;
            }

            return user;
        }

        #endregion

        #region ParseFriends

        /// <summary>
        /// Parses one page of friends: the profiles in "users" and the cursor of the next page in
        /// "next_cursor_str", which is "0" on the last page.
        /// </summary>
        protected virtual IPagedSelectResult<IUserProfile> ParseFriends(JsonObject json)
        {
            var friends = new List<IUserProfile>();
            var users = json.ContainsKey("users") ? json["users"] as JsonArray : null;

            if (users != null)
            {
                foreach (var item in users.OfType<JsonObject>())
                    friends.Add(ParseUserProfile(item));
            }

            string nextCursor = json.GetString("next_cursor_str");
            return new PagedSelectResult<IUserProfile>(friends, nextCursor == "0" ? null : nextCursor);
        }

        #endregion

        #region ParseShareResult

        /// <summary>
        /// Parses the share result from the specified JSON object.
        /// </summary>
        /// <param name="json">The JSON object.</param>
        /// <returns></returns>
        protected virtual bool ParseShareResult(JsonObject json)
        {
            // Any response that parses is taken as success; failures come in through
            // HandleFetchAsyncException instead.
            return true;
        }

        #endregion

        #region GetExceptionKind

        /// <summary>
        /// Gets the exception kind of the specified error code.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <returns></returns>
        private SocialExceptionKind GetExceptionKind(int errorCode)
        {
            // Error code 215 from the service is mapped to Unauthorized; every other code is
            // mapped to Other.
            if (errorCode == 215)
                return SocialExceptionKind.Unauthorized;

            return SocialExceptionKind.Other;
        }

        #endregion
    }
}

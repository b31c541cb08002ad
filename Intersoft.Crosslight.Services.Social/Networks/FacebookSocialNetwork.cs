/*
 * Talks to the Facebook Graph API. It registers an in-app web authenticator under the account
 * service id, gives that authenticator OAuth2 request data, and fetches the user's profile,
 * fetches one page of friends, or posts to the user's feed. GetProfileAsync, GetFriendsAsync and
 * ShareAsync each build their request inside a lambda passed to EnsureAuthorizedRequest with the
 * options and token, then turn the returned JSON into a result with an overridable Parse method.
 * HandleFetchAsyncResponse turns an "error" object in a response it is given into a
 * SocialException, whose kind comes from GetExceptionKind.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Globalization;
using Intersoft.Crosslight.RestClient;
using System.Collections.Generic;
using Intersoft.Crosslight.Services.Auth;
using Intersoft.Crosslight.Services.Social.Auth;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Social.Networks
{
	public class FacebookSocialNetwork : SocialNetworkBase
	{
		public string AppId { get; set; }
		public Uri RedirectUrl { get; set; }
		public string Scope { get; set; }
		
		public override string ServiceId
		{
			get { return SocialNetworkService.Facebook; }
		}
		
        /// <summary>
        /// This one instance belongs to the network and is changed in place by
        /// GetAuthenticatorRequestData. Its RedirectUrl is always replaced there, and its Scope is
        /// replaced only when Scope is non-empty.
        /// </summary>
        OAuth2RequestData requestData = new OAuth2RequestData
		{
			AuthorizeUrl = new Uri("https://m.facebook.com/dialog/oauth/", UriKind.Absolute),
			RedirectUrl = new Uri("http://www.facebook.com/connect/login_success.html", UriKind.Absolute),
			Scope = "publish_stream"
		};
		
		/// <summary>
		/// The parameterless path registers the authenticator but leaves AppId, Scope and
		/// RedirectUrl unset.
		/// </summary>
		private FacebookSocialNetwork()
		{
			InitializeServices();
		}
		
		public FacebookSocialNetwork(string appId, string scope,
		                             string accountServiceId = null,
		                             Uri redirectUrl = null)
			: base(accountServiceId)
		{
			AppId = appId;
			Scope = scope;
			
			if (redirectUrl == null)
			{
				var context = ServiceProvider.GetService<IApplicationService>().GetContext();
				
				RedirectUrl = new Uri("fb" + appId + "://authorize", UriKind.RelativeOrAbsolute);
			}
			else
			{
				RedirectUrl = redirectUrl;
			}
			
			// Registration uses AccountServiceId, which the base constructor received before this
			// body runs.
			InitializeServices();
		}
		
        /// <summary>
        /// Maps a numeric error code to a SocialException kind. For example, 190 is listed and 250
        /// falls in the 200–299 range, so both give Unauthorized. Code 100 matches neither and
        /// gives Other.
        /// </summary>
        private SocialExceptionKind GetExceptionKind(int facebookErrorCode)
		{
			switch (facebookErrorCode)
			{
				case 102:
				case 10:
				case 190:
				case 2500:
					return SocialExceptionKind.Unauthorized;
			}
			
			if (200 <= facebookErrorCode && facebookErrorCode <= 299)
				return SocialExceptionKind.Unauthorized;
			
			return SocialExceptionKind.Other;
		}
		
        private static readonly Uri baseUrl = new Uri("https://graph.facebook.com/", UriKind.Absolute);
		
		public override Task<IUserProfile> GetProfileAsync(FetchDelegate fetchDelegate = null,
		                                                   AuthenticateOptions options = null,
		                                                   CancellationToken token = new CancellationToken())
		{
			return EnsureAuthorizedRequest(() =>
			{
				Uri requestUri = new Uri(baseUrl, "/me");
				
				// The scope argument names the profile fields that ParseUserProfile reads.
				return FetchAsync<IUserProfile>(
					requestUri, json => ParseUserProfile(json), fetchDelegate,
					scope: "id,email,name,gender,location,birthday,last_name,first_name",
					token: token);
					
			}, options, token);
		}
		
		public override Task<IPagedSelectResult<IUserProfile>> GetFriendsAsync(int count = -1,
		                                                                       string nextPageLink = null,
		                                                                       FetchDelegate fetchDelegate = null,
		                                                                       AuthenticateOptions options = null,
		                                                                       CancellationToken token = new CancellationToken())
		{
			Dictionary<string, string> parameters = null;
			
			// A count of 0 or less, including the default -1, sends no "limit" parameter. A count
			// of 25 sends limit=25.
			if (count > 0)
			{
				parameters = new Dictionary<string, string>();
				parameters.Add("limit", count.ToString());
			}
			
			return EnsureAuthorizedRequest(() =>
			{
				Uri requestUri = new Uri(baseUrl, "/me/friends");
				
				return FetchAsync<IPagedSelectResult<IUserProfile>>(
					requestUri, json => this.ParseFriends(json), fetchDelegate,
					scope: "email", parameters: parameters, token: token);
					
			}, options, token);
		}
		
        /// <summary>
        /// Parses one page of friends: the profiles in "data" and the link of the next page in
        /// "paging.next" (none on the last page).
        /// </summary>
        protected virtual IPagedSelectResult<IUserProfile> ParseFriends(JsonObject json)
        {
            var friends = new List<IUserProfile>();
            // A missing "data" key gives an empty list. Entries that are not JSON objects are
            // dropped by OfType.
            var data = json.ContainsKey("data") ? json["data"] as JsonArray : null;

            if (data != null)
            {
                foreach (var item in data.OfType<JsonObject>())
                    friends.Add(ParseUserProfile(item));
            }

            var paging = json.ContainsKey("paging") ? json["paging"] as JsonObject : null;
            return new PagedSelectResult<IUserProfile>(friends, paging != null ? paging.GetString("next") : null);
        }

        protected virtual IUserProfile ParseUserProfile(JsonObject json)
		{
			var profile = new UserProfile();
			
			profile.Id = json.GetString("id");
			profile.Name = json.GetString("name");
			
			profile.FirstName = json.GetString("first_name");
			profile.LastName = json.GetString("last_name");
			profile.Nickname = json.GetString("username");
			profile.Email = json.GetString("email");
			
			profile.ImageUrl = String.Format("http://graph.facebook.com/{0}/picture", json.GetString("id"));
			
			// Location is a nested object; only its "name" is kept.
			if (json.ContainsKey("location"))
				profile.Location = ((JsonObject) json["location"]).GetString("name");
			
			// Gender is set only when the key is present; otherwise it stays null.
			if (json.ContainsKey("gender"))
			{
				if (json.GetString("gender") == "male")
					profile.Gender = Services.Social.Gender.Male;
				else
					profile.Gender = Services.Social.Gender.Female;
			}
			
			if (json.ContainsKey("birthday"))
				profile.BirthDate = DateTime.Parse(json.GetString("birthday"), CultureInfo.InvariantCulture);
			
			return profile;
		}

		public override object GetAuthenticatorRequestData()
		{
			// The app id and redirect URL are copied in on every call, so changes to the
			// properties after construction reach the next authentication.
			requestData.ClientId = AppId;
			requestData.RedirectUrl = RedirectUrl;

			if (!string.IsNullOrEmpty(Scope))
				requestData.Scope = Scope;

			return requestData;
		}

		public override void InitializeServices()
		{
			ServiceProvider.GetService<IAuthenticationService>().Register<FacebookInAppWebAuthenticator>(AccountServiceId);
		}

        protected override void HandleFetchAsyncResponse(IRestResponse response, JsonObject json)
		{
			// A null body is not treated as an error.
			if (json == null)
				return;
				
			if (json.ContainsKey("error"))
			{
				JsonObject errorJson = json["error"] as JsonObject;
				
				string message = errorJson.GetString("message");
				// Int32.Parse throws FormatException when the code is not an integer, so no
				// SocialException is thrown in that case.
				int code = Int32.Parse(errorJson.GetString("code"));
				
				throw new SocialException(message, this.GetExceptionKind(code))
				{
					Response = response
				};
			}
		}
		
		protected virtual bool ParseShareResult(JsonObject json)
		{
			// A response counts as a successful share only when it carries an "id". Otherwise it
			// throws with the raw JSON in the message.
			if (!json.ContainsKey("id"))
				throw new SocialException("Facebook returned an unrecognized response:\n" + json.ToString());

			return true;
		}
		
		public override Task ShareAsync(IFeedPost post, FetchDelegate fetchDelegate = null,
		                                AuthenticateOptions options = null,
		                                CancellationToken token = new CancellationToken())
		{			
			return EnsureAuthorizedRequest(() =>
			{				
				IWebRequest request = null;

				// When there are images, only the first one is uploaded to "/me/photos" as
				// "source". The links are appended to the message, each on its own line: text "Hi"
				// with links a and b gives "Hi", a, b on three lines.
				if (post.Images.Count > 0)
				{
					request = this.Session.Authenticator.CreateRequest(new Uri(baseUrl, "/me/photos"),
					                                                   this.Session.Account, HttpMethod.Post);

					request.AddFile("source", post.Images.First());

					StringBuilder message = new StringBuilder();
					message.Append(post.Text);

					foreach (Uri link in post.Links)
					{
						message.AppendLine();
						message.Append(link.AbsoluteUri);
					}
						
					request.AddParameter("message", message.ToString());
				}
				else
				{
					// A post without images goes to "/me/feed". Only the first link is sent, as
					// "link", and any further links are dropped.
					request = this.Session.Authenticator.CreateRequest(new Uri(baseUrl, "/me/feed"),
					                                                   this.Session.Account, HttpMethod.Post);
					
					request.AddParameter("message", post.Text);

					if (post.Links.Count > 0)
						request.AddParameter("link", post.Links.First().AbsoluteUri);
				}
				
				return RequestCoreAsync(request, json => this.ParseShareResult(json), fetchDelegate, token: token);
			}, options, token);
		}
	}
}

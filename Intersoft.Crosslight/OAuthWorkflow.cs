namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// The addresses, client keys and user token of an OAuth sign-in.
	/// </summary>
	public class OAuthWorkflow
	{
		public Uri RequestTokenUrl { get; set; }

		public Uri AuthorizationUrl { get; set; }

		public Uri AccessTokenUrl { get; set; }

		public Uri CallbackUrl { get; set; }

		public string ConsumerKey { get; set; }

		public string ConsumerSecret { get; set; }

		/// <summary>
		/// The token of a signed-in user, when there is one.
		/// </summary>
		public string Token { get; set; }

		public string TokenSecret { get; set; }
	}
}

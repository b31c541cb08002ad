namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// The addresses and client keys of an OAuth sign-in.
	/// </summary>
	public class OAuthWorkflow
	{
		public Uri RequestTokenUrl { get; set; }

		public Uri AuthorizationUrl { get; set; }

		public Uri AccessTokenUrl { get; set; }

		public Uri CallbackUrl { get; set; }

		public string ConsumerKey { get; set; }

		public string ConsumerSecret { get; set; }
	}
}

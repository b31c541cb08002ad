namespace Intersoft.Crosslight
{
	using System.Threading;

	/// <summary>
	/// What an authenticator is given to sign an account in.
	/// </summary>
	public class AuthenticationContext : IAuthenticationContext
	{
		public AuthenticationContext(IAccount account, AuthenticateOptions options, CancellationToken cancellationToken)
		{
			this.Account = account;
			this.Options = options ?? new AuthenticateOptions();
			this.CancellationToken = cancellationToken;
		}

		public IAccount Account { get; private set; }

		public AuthenticateOptions Options { get; private set; }

		public CancellationToken CancellationToken { get; private set; }
	}
}

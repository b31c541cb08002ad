namespace Intersoft.Crosslight
{
	using System.Threading.Tasks;

	/// <summary>
	/// An authenticator that works on its own kind of context.
	/// </summary>
	public interface IAuthenticator<TAuthContext> : IAuthenticator where TAuthContext : class, IAuthenticationContext
	{
		Task<IAuthenticationResult> AuthenticateAsync(TAuthContext authenticationContext);

		/// <summary>
		/// Turns a general context into the authenticator's own kind.
		/// </summary>
		TAuthContext CreateContext(IAuthenticationContext context);
	}
}

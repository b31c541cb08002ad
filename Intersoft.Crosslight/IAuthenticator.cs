namespace Intersoft.Crosslight
{
	using System.Threading.Tasks;

	/// <summary>
	/// Signs accounts of one service in.
	/// </summary>
	public interface IAuthenticator
	{
		string ServiceId { get; }

		/// <summary>
		/// The service that the accounts it signs in are stored under.
		/// </summary>
		string AccountServiceId { get; set; }

		/// <summary>
		/// The order among the authenticators of one service; lower goes first.
		/// </summary>
		int Precedence { get; }

		bool SupportsUserInteraction { get; }

		IAccount GetStoredAccount();

		Task<IAuthenticationResult> AuthenticateAsync(IAuthenticationContext context);
	}
}

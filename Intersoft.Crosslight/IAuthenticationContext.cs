namespace Intersoft.Crosslight
{
	/// <summary>
	/// What an authenticator is given to sign an account in.
	/// </summary>
	public interface IAuthenticationContext
	{
		IAccount Account { get; }

		AuthenticateOptions Options { get; }
	}
}

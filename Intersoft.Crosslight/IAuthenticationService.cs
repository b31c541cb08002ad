namespace Intersoft.Crosslight
{
	using System;
	using System.Collections.Generic;
	using System.Threading;
	using System.Threading.Tasks;

	/// <summary>
	/// Keeps the authenticators of the application and signs accounts in through them.
	/// </summary>
	public interface IAuthenticationService : IService, IDisposable
	{
		void Register<TAuth>() where TAuth : class, IAuthenticator;

		void Register<TAuth>(string accountServiceId) where TAuth : class, IAuthenticator;

		TAuth GetAuthenticator<TAuth>() where TAuth : class, IAuthenticator;

		IAuthenticator GetAuthenticator(string serviceId);

		IAuthenticator GetAuthenticator(string serviceId, bool supportsUserInteraction);

		IEnumerable<IAuthenticator> GetAuthenticators(string serviceId);

		Task<IAuthenticationResult> AuthenticateAsync(IAccount account, AuthenticateOptions options = null, CancellationToken cancellationToken = default(CancellationToken));
	}
}

#region Using directives

using System;
using Intersoft.Crosslight.RestClient;

#endregion

namespace Intersoft.Crosslight.Services.Social
{
	/// <summary>
	/// Defines an authentication/login session.
	/// </summary>
	public class LoginSession : ILoginSession
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LoginSession"/> class.
		/// </summary>
		public LoginSession()
		{        
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="LoginSession"/> class.
		/// </summary>
		/// <param name="account">The account to initialize this session with.</param>
		/// <param name="authenticator">The authenticator to initialize this session with.
		/// </param>
		public LoginSession(IAccount account, IWebAuthenticator authenticator)
		{
			// The "D" format gives the hyphenated 36-character form; the parameterless constructor
			// leaves SessionId null.
			this.SessionId = Guid.NewGuid().ToString("D");
			// Neither argument is checked, so a null account builds a session that is not logged
			// in.
			this.Authenticator = authenticator;
			this.Account = account;
		}

		/// <summary>
		/// Gets the ID of this session.
		/// </summary>
		public string SessionId { get; private set; }

		/// <summary>
		/// Gets the authenticator this session is attached to.
		/// </summary>
		public IWebAuthenticator Authenticator { get; private set; }

		/// <summary>
		/// Gets the account attached to this session.
		/// </summary>
		public IAccount Account { get; private set; }

		/// <summary>
		/// Gets whether this session is currently authenticating.
		/// </summary>
		public bool IsAuthenticating { get; internal set; }

		/// <summary>
		/// Gets the session state.
		/// </summary>
		public SessionState State
		{
			get
			{
				// Having an account takes precedence: a session with an account reports LoggedIn
				// even while IsAuthenticating is still true.
				if (this.Account != null)
					return SessionState.LoggedIn;
				else if (this.IsAuthenticating)
					return SessionState.Authenticating;
				else
					return SessionState.LoggedOut;
			}
		}
	}
}

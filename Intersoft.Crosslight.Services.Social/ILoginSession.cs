/*
 * Read-only view of a sign-in session: its id, the authenticator and account behind it, and its
 * current SessionState.
 */
using Intersoft.Crosslight.RestClient;

namespace Intersoft.Crosslight.Services.Social
{
    public interface ILoginSession
    {
	    string SessionId
	    { get; }

	    IWebAuthenticator Authenticator
	    { get; }

	    IAccount Account
	    { get; }

        SessionState State
        { get; }
    }
}

/*
 * Stages of a login session: logged out, authenticating, or logged in.
 */
namespace Intersoft.Crosslight.Services.Social
{
    public enum SessionState
    {
        LoggedOut,
        Authenticating,
        LoggedIn
    }
}

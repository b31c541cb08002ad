namespace Intersoft.Crosslight.RestClient.Auth
{
    /// <summary>
    /// What a web authenticator authenticates: the account, and the request to sign when there is one.
    /// </summary>
    public interface IWebAuthenticationContext : IAuthenticationContext
    {
        /// <summary>Gets the request to sign, or null.</summary>
        IRestRequest Request { get; }
    }
}

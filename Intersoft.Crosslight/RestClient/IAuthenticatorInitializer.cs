namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// An authenticator that takes its settings (client id, URLs...) from an object.
    /// </summary>
    public interface IAuthenticatorInitializer
    {
        void InitializeAuthenticator(object authData);
    }
}

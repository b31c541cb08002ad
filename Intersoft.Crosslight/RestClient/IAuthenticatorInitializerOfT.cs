namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// An authenticator that takes its settings from an object of a known type.
    /// </summary>
    public interface IAuthenticatorInitializer<T>
    {
        void InitializeAuthenticator(T authData);
    }
}

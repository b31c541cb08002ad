namespace Intersoft.Crosslight.Data
{
    /// <summary>
    /// Represents a contract for retrieving appdomain information.
    /// </summary>
    public interface IAppDomainInfo
    {
        /// <summary>
        /// Gets the application type.
        /// </summary>
        /// <value>The type of the application.</value>
        ApplicationType ApplicationType { get; }
        /// <summary>
        /// Gets the provider type.
        /// </summary>
        /// <value>The type of the provider.</value>
        ProviderType ProviderType { get; }
    }
}

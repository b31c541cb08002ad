namespace Intersoft.Crosslight.Services
{
    /// <summary>
    /// Creates instances of types, of the implementations of interfaces and of factories.
    /// </summary>
    public interface IActivatorService : IService
    {
        /// <summary>
        /// Creates an instance of T.
        /// </summary>
        T CreateInstance<T>();
    }
}

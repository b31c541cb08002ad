using System;

namespace Intersoft.Crosslight.Services
{
    /// <summary>
    /// Finds a type by its name among the loaded assemblies.
    /// </summary>
    public interface ITypeResolverService : IService
    {
        /// <summary>
        /// Returns the type of the given full name, or null.
        /// </summary>
        Type ResolveType(string typeName);
    }
}

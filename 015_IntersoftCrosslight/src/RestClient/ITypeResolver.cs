using System;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// Finds the type that a type name written in JSON stands for.
    /// </summary>
    public interface ITypeResolver
    {
        /// <summary>
        /// Returns the type of a name written in JSON, or null.
        /// </summary>
        Type ResolveType(string typeName);

        /// <summary>
        /// Returns the name that a type is written as in JSON.
        /// </summary>
        string GetTypeName(Type type);
    }
}

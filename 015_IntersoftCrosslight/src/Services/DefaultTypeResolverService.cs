using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Crosslight.Services
{
    /// <summary>
    /// Finds a type by its name among the assemblies of the application domain.
    /// </summary>
    public class DefaultTypeResolverService : ITypeResolverService
    {
        private readonly Dictionary<string, Type> _cache = new Dictionary<string, Type>();

        public Type ResolveType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
                return null;

            lock (this._cache)
            {
                Type type;
                if (this._cache.TryGetValue(typeName, out type))
                    return type;

                type = Type.GetType(typeName) ??
                       AppDomain.CurrentDomain.GetAssemblies().Select(o => o.GetType(typeName)).FirstOrDefault(o => o != null);

                this._cache[typeName] = type;
                return type;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// Writes a type as its full name and finds it again among the loaded assemblies.
    /// </summary>
    public class EntityTypeResolver : ITypeResolver
    {
        private readonly Dictionary<string, Type> _cache = new Dictionary<string, Type>();

        public virtual Type ResolveType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
                return null;

            string name = typeName.Split(',')[0].Trim();
            lock (this._cache)
            {
                Type type;
                if (!this._cache.TryGetValue(name, out type))
                {
                    type = AppDomain.CurrentDomain.GetAssemblies().Where(o => !o.IsDynamic)
                        .Select(o => o.GetType(name)).FirstOrDefault(o => o != null);
                    this._cache[name] = type;
                }

                return type;
            }
        }
    }
}

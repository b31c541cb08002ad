using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Crosslight;

namespace cyleTec.Infrastructure
{
    /// <summary>
    /// Resolves the type names that peripherals (other registers, kitchen and customer displays)
    /// send over the socket service to the app's own domain types: first by the full name, then
    /// by the plain name among the types of the cyleTec.DomainModels namespaces.
    /// </summary>
    public class CyleTecEntityTypeResolver : ITypeResolver
    {
        private const string DomainNamespace = "cyleTec.DomainModels";

        private static readonly object Sync = new object();
        private static Dictionary<string, Type> _domainTypesByName;

        public CyleTecEntityTypeResolver()
        {
        }

        public Type ResolveType(string typeName)
        {
            if (string.IsNullOrWhiteSpace(typeName))
                return null;

            // An assembly-qualified name ("Namespace.Type, Assembly") is looked up by its type part.
            string fullName = typeName.Split(',')[0].Trim();

            Type type = typeof(CyleTecEntityTypeResolver).Assembly.GetType(fullName, false);
            if (type != null)
                return type;

            string name = fullName.Substring(fullName.LastIndexOf('.') + 1);

            Type domainType;
            if (DomainTypesByName.TryGetValue(name, out domainType))
                return domainType;

            return Type.GetType(typeName, false);
        }

        private static Dictionary<string, Type> DomainTypesByName
        {
            get
            {
                lock (Sync)
                {
                    if (_domainTypesByName == null)
                    {
                        _domainTypesByName = new Dictionary<string, Type>();

                        foreach (var type in typeof(CyleTecEntityTypeResolver).Assembly.GetTypes()
                                     .Where(o => o.Namespace != null && o.Namespace.StartsWith(DomainNamespace, StringComparison.Ordinal) && !o.IsNested))
                        {
                            if (!_domainTypesByName.ContainsKey(type.Name))
                                _domainTypesByName.Add(type.Name, type);
                        }
                    }

                    return _domainTypesByName;
                }
            }
        }
    }
}

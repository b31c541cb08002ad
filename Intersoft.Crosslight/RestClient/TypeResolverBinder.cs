using System;
using Newtonsoft.Json.Serialization;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// Lets the JSON serializer write and read type names through an <see cref="ITypeResolver"/>.
    /// </summary>
    internal class TypeResolverBinder : ISerializationBinder
    {
        private readonly ITypeResolver _resolver;
        private readonly DefaultSerializationBinder _default = new DefaultSerializationBinder();

        public TypeResolverBinder(ITypeResolver resolver)
        {
            this._resolver = resolver;
        }

        public Type BindToType(string assemblyName, string typeName)
        {
            return this._resolver.ResolveType(typeName) ?? this._default.BindToType(assemblyName, typeName);
        }

        public void BindToName(Type serializedType, out string assemblyName, out string typeName)
        {
            this._default.BindToName(serializedType, out assemblyName, out typeName);
        }
    }
}

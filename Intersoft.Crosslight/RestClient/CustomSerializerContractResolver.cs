using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Crosslight.Utilities;
using Newtonsoft.Json.Serialization;

namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// Lets the JSON serializer write, after an object's properties, the members that the object adds itself as an
    /// <see cref="ICustomSerializer"/> (an entity's "EntityAspect": its state, e.g. a deletion), as the framework's JSON does.
    /// </summary>
    internal class CustomSerializerContractResolver : DefaultContractResolver
    {
        protected override JsonObjectContract CreateObjectContract(Type objectType)
        {
            JsonObjectContract contract = base.CreateObjectContract(objectType);

            if (typeof(ICustomSerializer).IsAssignableFrom(objectType))
            {
                contract.ExtensionDataGetter = o =>
                {
                    SerializationContext context = new SerializationContext();
                    ((ICustomSerializer)o).OnSerialized(context);
                    return context.CustomData.Select(p => new KeyValuePair<object, object>(p.Key, p.Value));
                };
            }

            return contract;
        }
    }
}

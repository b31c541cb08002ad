using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Android.Controls
{
    /// <summary>
    /// Represents storage of Control Metadata with binding Property information.
    /// </summary>
    public class MetadataStore
    {
        /// <summary>
        /// A lazily created process-wide store, with no locking.
        /// </summary>
        private static MetadataStore instance;
        private Dictionary<Type, Metadata> typeMap;

        /// <summary>
        /// Represents an instance of MetadataStore.
        /// </summary>
        public static MetadataStore Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MetadataStore();
                }

                return instance;
            }
        }

        /// <summary>
        /// Tupular pair of class type and its Metadata
        /// </summary>
        public Dictionary<Type, Metadata> TypeMap
        {
            get
            {
                if (typeMap == null)
                {
                    typeMap = new Dictionary<Type, Metadata>();
                }

                return typeMap;
            }
        }

        /// <summary>
        /// Retrieves Metadata for a given Type.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Metadata GetMetadata(Type type)
        {
            // Returns null for types that never registered a Property. Otherwise it initializes
            // template bindings once, on first request.
            if (Instance.TypeMap.ContainsKey(type))
            {
                var metadata = Instance.TypeMap[type];
                if (!metadata.IsInitialized)
                {
                    // Initialize Metadata for existing type
                    metadata.Initialize(type);
                }

                return metadata;
            }

            return null;
        }
    }
}

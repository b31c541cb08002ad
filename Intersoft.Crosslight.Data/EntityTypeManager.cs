/*
 * Keeps a process-wide registry of assemblies and a map from CLR types to server entity type
 * names, reached through a lazily created single instance. The static Register methods write to
 * that instance, and GetType reads the map back. GetType returns null for a type that was never
 * registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Intersoft.Crosslight.Data
{
    public class EntityTypeManager
    {
        public List<Assembly> Assemblies
        {
            get
            {
                // Each backing collection is created on first access, so these getters never
                // return null.
                if (this._assemblies == null)
                    this._assemblies = new List<Assembly>();

                return this._assemblies;
            }
        }

        public Dictionary<Type, string> TypeMap
        {
            get
            {
                if (typeCollection == null)
                    typeCollection = new Dictionary<Type, string>();

                return typeCollection;
            }
        }

        public static EntityTypeManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new EntityTypeManager();
                        
                return _instance;
            }
        }

        /// <summary>
        /// This takes a Type argument, so it is a separate static lookup and is unrelated to
        /// object.GetType().
        /// </summary>
        public static string GetType(Type type)
        {
            if (Instance.TypeMap.ContainsKey(type))
                return Instance.TypeMap[type];

            return null;
        }

        public static void RegisterAssembly(Assembly assembly)
        {
            // A repeated registration is ignored, so each assembly appears at most once.
            if (!Instance.Assemblies.Contains(assembly))
                Instance.Assemblies.Add(assembly);
        }

        public static void RegisterType(Type type, string serverEntityType)
        {
            // Registering a type that is already mapped replaces its name, so the last
            // registration wins.
            if (!Instance.TypeMap.ContainsKey(type))
                Instance.TypeMap.Add(type, serverEntityType);
            else
                Instance.TypeMap[type] = serverEntityType;
        }

        private List<Assembly> _assemblies;
        private Dictionary<Type, string> typeCollection;
        private static EntityTypeManager _instance;
    }
}

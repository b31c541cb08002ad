/*
 * Keeps a per-service map from a string key to the peripheral connection opened for it.
 * PeripheralDevice finds the service through the service provider and calls RegisterConnection and
 * ResolveConnection with its own Key. Every device with the same Key therefore shares one entry.
 */
using System.Collections.Generic;

namespace Intersoft.Crosslight.Services.Connectivity
{
    public abstract class ConnectivityService : MobileComponentServiceBase
    {
        #region fields

        #endregion

        #region properties

        private Dictionary<string, IPeripheralConnection> _ConnectionDictionary;
        /// <summary>
        /// Created lazily on first access and never replaced, so registrations persist for the life
        /// of the service instance.
        /// </summary>
        private Dictionary<string, IPeripheralConnection> ConnectionDictionary
        {
            get
            {
                if (_ConnectionDictionary == null)
                {
                    _ConnectionDictionary = new Dictionary<string, IPeripheralConnection>();
                }
                return _ConnectionDictionary;
            }
        }
        #endregion

        #region constructors

        #endregion

        #region methods

        /// <summary>
        /// A null connection removes the key rather than storing null, so ResolveConnection then
        /// returns null through its missing-key path. Removing an absent key does nothing, and a
        /// null key throws ArgumentNullException from the dictionary.
        /// </summary>
        public void RegisterConnection(string key, IPeripheralConnection connection)
        {
            if (connection == null)
            {
                ConnectionDictionary.Remove(key);
            }
            else
            {
                ConnectionDictionary[key] = connection;
            }
        }

        /// <summary>
        /// An unknown key returns null rather than throwing. A null key still throws
        /// ArgumentNullException from ContainsKey.
        /// </summary>
        public IPeripheralConnection ResolveConnection(string key)
        {
            if (ConnectionDictionary.ContainsKey(key))
                return ConnectionDictionary[key];
            return null;
        }

        #endregion
    }
}

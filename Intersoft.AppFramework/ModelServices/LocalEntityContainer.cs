/*
 * Extends the entity container with a lazily created list of query strings that callers can append
 * to and empty.
 */
namespace Intersoft.AppFramework.ModelServices
{
    using System.Collections.Generic;
    
    using Intersoft.Crosslight.Data.ComponentModel;
    using Intersoft.Crosslight.Data.EntityModel;
    using Intersoft.Crosslight.Data.SQLite;

    public class LocalEntityContainer : EntityContainer
    {
        private List<string> _loadedQueries;

        /// <summary>
        /// Creates the list on first read, so it never returns null, and callers can change the
        /// returned instance directly.
        /// </summary>
        public List<string> LoadedQueries
        {
            get
            {
                if (_loadedQueries == null)
                {
                    _loadedQueries = new List<string>();
                }
                return _loadedQueries;
            }
        }

        /// <summary>
        /// Duplicates and nulls are stored as given.
        /// </summary>
        public void AddLoadedQuery(string query)
        {
            LoadedQueries.Add(query);
        }

        /// <summary>
        /// Keeps the same instance, so earlier references see it empty.
        /// </summary>
        public void ClearLoadedQueries()
        {
            LoadedQueries.Clear();
        }
    }
}

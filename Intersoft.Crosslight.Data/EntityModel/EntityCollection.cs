/*
 * An observable list of entities that also keeps an optional owning entity and a separate
 * References dictionary, created on first use. ContainsEntity checks only References keys, not the
 * list itself, so an entity is found only if it was registered there.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Intersoft.Crosslight.Data.EntityModel
{
    public class EntityCollection<T> : ObservableCollection<T>, IEntityCollection<T> where T : IEntity
    {
        private Dictionary<object, object> references;

        public EntityCollection()
            : base()
        {
        }

        public EntityCollection(IEntity owner)
            : this()
        {
            Owner = owner;
        }

        internal Dictionary<object, object> References
        {
            get
            {
                if (references == null)
                {
                    references = new Dictionary<object, object>();
                }

                return references;
            }
        }

        #region IEntityCollection Members

        /// <summary>
        /// Returns false for an entity that is in the list but was never added to References.
        /// </summary>
        public bool ContainsEntity(IEntity entity)
        {
            return References.ContainsKey(entity);
        }

        /// <summary>
        /// Set only by the owner constructor, so it stays null after the parameterless one.
        /// </summary>
        public IEntity Owner { get; private set; }

        #endregion IEntityCollection Members
    }
}

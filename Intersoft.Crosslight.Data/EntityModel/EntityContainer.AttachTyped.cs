using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// The part of the entity container that attaches a typed sequence of entities.
    /// </summary>
    public partial class EntityContainer
    {
        /// <summary>
        /// Attaches the entities (as the untyped overload does) and returns the attached ones as a typed list.
        /// </summary>
        public Task<IList<TEntity>> AttachEntitiesAsync<TEntity>(IEnumerable<TEntity> entities, EntityConflictResolution conflictResolution)
            where TEntity : IEntity
        {
            return this.AttachEntitiesAsync<TEntity>((IEnumerable)entities, conflictResolution);
        }
    }
}

using System.Collections.Generic;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// A collection of entities of one type that an entity owns.
    /// </summary>
    public interface IEntityCollection<T> : IEntityCollection, IList<T> where T : IEntity
    {
    }
}

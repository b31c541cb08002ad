using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// A repository of entities of one type whose changes are made in its entity container and saved in one batch.
    /// </summary>
    public interface IEditableEntityRepository<TEntity> : IEntityRepository<TEntity>, IEditableDataRepository<TEntity>, IAsyncBatchUpdate
        where TEntity : class
    {
        new IEntityContainer EntityContainer { get; }
    }
}

using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// A repository of entities of one type, read synchronously or asynchronously and kept in an entity container.
    /// </summary>
    public interface IEntityRepository<TEntity> : IDataRepository<TEntity>, IAsyncDataRepository<TEntity>
        where TEntity : class
    {
        IEntityContainer EntityContainer { get; }
    }
}

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// An editable repository whose entities are found by a key of a known type.
    /// </summary>
    public interface IEditableEntityRepository<TEntity, in TKey> : IEditableEntityRepository<TEntity>, IEntityRepository<TEntity, TKey>
        where TEntity : class
    {
    }
}

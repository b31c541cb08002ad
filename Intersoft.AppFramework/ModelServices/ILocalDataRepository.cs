/*
 * Declares operations on the local entity store. It creates tables for given types, inserts items
 * singly, recursively or in bulk, updates and deletes them with an int result, and queries all
 * entities or a single one by key, key dictionary or typed key, optionally with select parameters
 * and include paths. Pending changes can be read by type or by a per-type QueryDescriptor,
 * optionally restoring entity state. FinalizeSynchronizationAsync takes the pending changes and
 * the final items together, and SaveChangesAsync applies a set of entities under a chosen SQLite
 * conflict resolution.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    public interface ILocalDataRepository
    {
        Task CreateTablesAsync(params Type[] types);
        Task<int> DeleteAsync(object item);
        Task<int> FinalizeSynchronizationAsync(IEnumerable pendingChanges, IEnumerable finalItems);
        Task<ISelectResult> GetAllAsync(Type[] types);
        /// <summary>
        /// Generic overloads require an IEntity class with a parameterless constructor and return a
        /// typed result. The Type-based overloads pick the entity type at run time and return an
        /// untyped ISelectResult.
        /// </summary>
        Task<ISelectResult<TEntity>> GetAllAsync<TEntity>() where TEntity : class, IEntity, new();
        Task<ISelectResult<TEntity>> GetAllAsync<TEntity>(ISelectParameter selectParameter) where TEntity : class, IEntity, new();
        Task<ISelectResult> GetAllAsync(Type entityType, ISelectParameter selectParameter);
        Task<IEnumerable> GetPendingChangesAsync(params Type[] types);
        Task<IEnumerable> GetPendingChangesAsync(bool restoreEntityState, params Type[] types);
        /// <summary>
        /// The query-dictionary overloads filter pending changes per type, while the params Type[]
        /// overloads only name the types to read.
        /// </summary>
        Task<IEnumerable> GetPendingChangesAsync(Dictionary<Type, QueryDescriptor> queries);
        Task<IEnumerable> GetPendingChangesAsync(bool restoreEntityState, Dictionary<Type, QueryDescriptor> queries);
        Task<TEntity> GetSingleAsync<TEntity>(Dictionary<string, object> keys) where TEntity : class, IEntity, new();
        Task<TEntity> GetSingleAsync<TEntity>(Dictionary<string, object> keys, string[] includes) where TEntity : class, IEntity, new();
        Task<TEntity> GetSingleAsync<TEntity>(object key) where TEntity : class, IEntity, new();
        Task<TEntity> GetSingleAsync<TEntity>(object key, string[] includes) where TEntity : class, IEntity, new();
        Task<TEntity> GetSingleAsync<TEntity, TKey>(TKey key) where TEntity : class, IEntity, new();
        Task<TEntity> GetSingleAsync<TEntity, TKey>(TKey key, string[] includes) where TEntity : class, IEntity, new();
        Task<int> InsertAllAsync(IEnumerable items);
        Task<int> InsertAsync(object item);
        Task<int> InsertAsync(object item, bool recursive);
        Task<Crosslight.Data.EntityModel.SaveResult> SaveChangesAsync(IEnumerable<IEntity> items, SqliteConflictResolution conflicResolution);
        Task<int> UpdateAsync(object item);
    }
}

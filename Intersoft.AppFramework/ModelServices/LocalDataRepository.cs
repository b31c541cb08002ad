using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Data.SQLite;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Intersoft.AppFramework.ModelServices
{
    public class LocalDataRepository : ILocalDataRepository
    {
        /// <summary>
        /// Looked up from the service provider on each access instead of cached, so a replaced
        /// registration applies to later calls.
        /// </summary>
        public ISQLiteService SQLiteService
        {
            get { return ServiceProvider.GetService<ISQLiteService>(); }
        }

        /// <summary>
        /// Get all data.
        /// </summary>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="queryDescriptor">The query descriptor.</param>
        /// <returns>System.Threading.Tasks.Task&lt;Intersoft.AppFramework.Models.ISelectResult&gt;.</returns>
        protected virtual async Task<ISelectResult> GetAllAsync(Type entityType, QueryDescriptor queryDescriptor)
        {
            var connection = this.OpenConnection();

            IList items = null;

            // A null descriptor loads the whole table without filters or paging, and ItemCount is
            // then left at 0.
            if (queryDescriptor != null)
            {
                object[] array = await connection.GetTable(entityType).ToArrayAsync(queryDescriptor);

                items = array;
            }
            else
            {
                object[] array = await connection.GetTable(entityType).ToArrayAsync();

                items = array;
            }

            int itemCount = 0;

            // The total count is taken only when a page size is set, so the caller can work out
            // the page count; with no paging ItemCount stays 0 rather than the number of items
            // returned. The count applies the query's filters but not its paging.
            if (queryDescriptor != null && queryDescriptor.PageDescriptor.PageSize > 0)
                itemCount = await CountWithoutPagingAsync(queryDescriptor, async () => (await connection.GetTable(entityType).ToArrayAsync(queryDescriptor)).Length);

            ISelectResult selectResult = new SelectResult()
            {
                Items = items,
                ItemCount = itemCount
            };

            ISelectResult finalSelectResult = OnGetAllAsyncCompleted(selectResult);

            return finalSelectResult;
        }

        /// <summary>
        /// Get all data.
        /// </summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="queryDescriptor">The query descriptor.</param>
        /// <returns>System.Threading.Tasks.Task&lt;Intersoft.AppFramework.Models.ISelectResult`1&gt;.</returns>
        protected virtual async Task<ISelectResult<TEntity>> GetAllAsync<TEntity>(QueryDescriptor queryDescriptor) where TEntity : class, IEntity, new()
        {
            var connection = this.OpenConnection();

            var items = await connection.Table<TEntity>().Parse(queryDescriptor).ToListAsync();

            int itemCount = 0;

            // Same rule as the non-generic overload: the count applies the filters without paging
            // and only when paging is on. queryDescriptor is dereferenced here with no null check, so
            // callers must always pass one; the parameterless overload passes a new
            // SelectParameter for this reason.
            if (queryDescriptor.PageDescriptor.PageSize > 0)
                itemCount = await CountWithoutPagingAsync(queryDescriptor, () => connection.Table<TEntity>().Parse(queryDescriptor).CountAsync());

            ISelectResult<TEntity> selectResult = new Models.SelectResult<TEntity>()
            {
                Items = items,
                ItemCount = itemCount
            };

            ISelectResult<TEntity> finalSelectResult = OnGetAllAsyncCompleted(selectResult);

            return finalSelectResult;
        }

        /// <summary>
        /// Runs the count with the query's paging turned off, so it covers every row that the
        /// filters match, and puts the page size back afterwards.
        /// </summary>
        private static async Task<int> CountWithoutPagingAsync(QueryDescriptor queryDescriptor, Func<Task<int>> count)
        {
            int pageSize = queryDescriptor.PageDescriptor.PageSize;
            queryDescriptor.PageDescriptor.PageSize = 0;
            try
            {
                return await count();
            }
            finally
            {
                queryDescriptor.PageDescriptor.PageSize = pageSize;
            }
        }

        /// <summary>
        /// Called when [error].
        /// </summary>
        /// <param name="exception">The exception.</param>
        protected virtual void OnError(Exception exception)
        {
            // Both OnError overloads rethrow the same exception object, which resets its stack
            // trace to this point; overrides may log or swallow it instead.
            throw exception;
        }

        /// <summary>
        /// Called when [error].
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="action">The action.</param>
        protected virtual void OnError(Exception exception, DataAction action)
        {
            throw exception;
        }

        /// <summary>
        /// Called when [get all completed].
        /// </summary>
        /// <param name="selectResult">The select result.</param>
        /// <returns>Intersoft.AppFramework.Models.ISelectResult.</returns>
        protected virtual ISelectResult OnGetAllAsyncCompleted(ISelectResult selectResult)
        {
            return selectResult;
        }

        /// <summary>
        /// Called when [get all completed].
        /// </summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="selectResult">The select result.</param>
        /// <returns>ISelectResult&lt;TEntity&gt;.</returns>
        protected virtual ISelectResult<TEntity> OnGetAllAsyncCompleted<TEntity>(ISelectResult<TEntity> selectResult) where TEntity : class, IEntity, new()
        {
            return selectResult;
        }

        /// <summary>
        /// Called when [get single completed].
        /// </summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="entity">The entity.</param>
        /// <returns>Returns the entity.</returns>
        protected virtual TEntity OnGetSingleAsyncCompleted<TEntity>(TEntity entity) where TEntity : class, IEntity, new()
        {
            return entity;
        }

        /// <summary>
        /// Opens a async connection to default SQLite database.
        /// </summary>
        /// <returns>ISQLiteAsyncConnection.</returns>
        protected virtual ISQLiteAsyncConnection OpenConnection()
        {
            // Every public operation opens its connection through this method, so overriding it
            // redirects all reads and writes to another database.
            return this.SQLiteService.OpenDefaultConnection();
        }

        /// <summary>
        /// Creates the tables.
        /// </summary>
        /// <param name="types">The types.</param>
        /// <returns>Task.</returns>
        public virtual async Task CreateTablesAsync(params Type[] types)
        {
            var connection = this.OpenConnection();

            foreach (var type in types)
            {
                // Tables that already exist are skipped, so calling this on every start does not
                // recreate or drop stored data.
                if (connection.Connection.TableExists(type) == false)
                    await connection.CreateTableAsync(type, true);
            }
        }

        /// <summary>
        /// Migrates the tables.
        /// </summary>
        /// <param name="types">The types.</param>
        /// <returns>Task.</returns>
        public virtual async Task MigrateTablesAsync(params Type[] types)
        {
            var connection = this.OpenConnection();

            foreach (var type in types)
            {
                // Migration is the reverse case: only tables that already exist are migrated, and
                // missing ones are left for CreateTablesAsync.
                if (connection.Connection.TableExists(type) == true)
                    await connection.MigrateTableAsync(type, true);
            }
        }

        /// <summary>
        /// Delete data.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>Task.</returns>
        public virtual Task<int> DeleteAsync(object item)
        {
            var connection = this.OpenConnection();

            return connection.DeleteAsync(item);
        }

        public Task<int> FinalizeSynchronizationAsync(IEnumerable pendingChanges, IEnumerable finalItems)
        {
            var connection = this.OpenConnection();

            return connection.FinalizeSynchronizationAsync(pendingChanges, finalItems);
        }


        public virtual async Task<ISelectResult> GetAllAsync(Type[] types)
        {
            List<object> items = new List<object>();

            ISQLiteAsyncConnection connection = OpenConnection();

            // Rows of every type are appended in the order the types are given, so the result is a
            // mixed list of objects in that order.
            foreach (Type type in types)
            {
                object[] result = await connection.GetTable(type).ToArrayAsync();

                items.AddRange(result);
            }

            // For this multi-type overload ItemCount always equals the number of items gathered,
            // unlike the paged overloads where it is 0 without paging.
            SelectResult selectResult = new SelectResult()
            {
                Items = items,
                ItemCount = items.Count
            };

            return OnGetAllAsyncCompleted(selectResult);
        }

        /// <summary>
        /// Get all data asynchronously.
        /// </summary>
        /// <typeparam name="TEntity">The type of the o entity.</typeparam>
        /// <returns>Task.</returns>
        public virtual Task<ISelectResult<TEntity>> GetAllAsync<TEntity>() where TEntity : class, IEntity, new()
        {
            // A fresh SelectParameter gives a non-null descriptor, which the protected generic
            // overload needs because it does not check for null.
            return this.GetAllAsync<TEntity>(new SelectParameter());
        }

        /// <summary>
        /// Get all data asynchronously.
        /// </summary>
        /// <typeparam name="TEntity">The type of the o entity.</typeparam>
        /// <param name="selectParameter">The select parameter.</param>
        /// <returns>Task.</returns>
        public virtual Task<ISelectResult<TEntity>> GetAllAsync<TEntity>(ISelectParameter selectParameter) where TEntity : class, IEntity, new()
        {
            return this.GetAllAsync<TEntity>(selectParameter.QueryDescriptor);
        }

        /// <summary>
        /// Get all data asynchronously.
        /// </summary>
        /// <param name="entityType">Type of the data entity.</param>
        /// <param name="selectParameter">The select parameter.</param>
        /// <returns>Task.</returns>
        public virtual Task<ISelectResult> GetAllAsync(Type entityType, ISelectParameter selectParameter)
        {
            return this.GetAllAsync(entityType, selectParameter.QueryDescriptor);
        }

        public Task<IEnumerable> GetPendingChangesAsync(Dictionary<Type, QueryDescriptor> queries)
        {
            var connection = OpenConnection();

            return connection.GetPendingChangesAsync(queries);
        }

        public Task<IEnumerable> GetPendingChangesAsync(bool restoreEntityState, Dictionary<Type, QueryDescriptor> queries)
        {
            var connection = OpenConnection();

            return connection.GetPendingChangesAsync(restoreEntityState, queries);
        }

        public Task<IEnumerable> GetPendingChangesAsync(params Type[] types)
        {
            var connection = OpenConnection();

            return connection.GetPendingChangesAsync(types);
        }

        public Task<IEnumerable> GetPendingChangesAsync(bool restoreEntityState, params Type[] types)
        {
            var connection = OpenConnection();

            return connection.GetPendingChangesAsync(restoreEntityState, types);
        }

        /// <summary>
        /// Get single data asynchronously.
        /// </summary>
        /// <typeparam name="TEntity">The type of the o entity.</typeparam>
        /// <param name="keys">The keys.</param>
        /// <returns>Task&lt;TEntity&gt;.</returns>
        public Task<TEntity> GetSingleAsync<TEntity>(Dictionary<string, object> keys) where TEntity : class, IEntity, new()
        {
            // The cast to string[] selects the overload that takes includes; a bare null would not
            // pick one unambiguously.
            return this.GetSingleAsync<TEntity>(keys, (string[])null);
        }

        /// <summary>
        /// Get single data asynchronously.
        /// </summary>
        /// <typeparam name="TEntity">The type of the o entity.</typeparam>
        /// <param name="keys">The keys.</param>
        /// <param name="includes">The navigation property includes.</param>
        /// <returns>Task&lt;TEntity&gt;.</returns>
        public async Task<TEntity> GetSingleAsync<TEntity>(Dictionary<string, object> keys, string[] includes) where TEntity : class, IEntity, new()
        {
            Type entityType = typeof(TEntity);

            var metadata = EntityMetadataStore.GetEntityMetadata(entityType);

            if (metadata == null)
            {
                // Creating an instance is expected to make the entity type register its metadata,
                // so the lookup is tried a second time; if it is still null the type is treated as
                // not registered.
                Activator.CreateInstance(entityType);

                metadata = EntityMetadataStore.GetEntityMetadata(entityType);
            }

            if (metadata == null)
                throw new Exception(String.Format("Entity with type {0} is not registered.", entityType));

            if (metadata.KeyProperties.Count == 0)
                throw new Exception(String.Format("Entity with type {0} does not have primary key.", entityType));

            var queryDescriptor = new QueryDescriptor();

            foreach (var property in metadata.KeyProperties)
            {
                if (keys.ContainsKey(property.Name))
                {
                    queryDescriptor.FilterDescriptors.Add(new FilterDescriptor()
                        {
                            PropertyName = property.Name,
                            Operator = FilterOperator.IsEqualTo,
                            Value = keys[property.Name]
                        });
                }
                else
                {
                    // Every key property must be present in the dictionary.
                    throw new Exception(String.Format("Key {0} of entity with type {1} is not specified.", property.Name, entityType));
                }
            }

            // A null includes array means no navigation properties are loaded.
            if (includes != null)
            {
                foreach (var include in includes)
                {
                    queryDescriptor.Includes.Add(include);
                }
            }

            var selectResult = await this.GetAllAsync<TEntity>(queryDescriptor);

            // FirstOrDefault returns null when no row matches, and the override hook receives that
            // null.
            return OnGetSingleAsyncCompleted(selectResult.Items.FirstOrDefault());
        }

        /// <summary>
        /// Get single data asynchronously.
        /// </summary>
        /// <typeparam name="TEntity">The type of the o entity.</typeparam>
        /// <param name="key">The key.</param>
        /// <returns>Task&lt;TEntity&gt;.</returns>
        public Task<TEntity> GetSingleAsync<TEntity>(object key) where TEntity : class, IEntity, new()
        {
            // The cast to string[] avoids an ambiguous call between the key overloads when null is
            // passed.
            return this.GetSingleAsync<TEntity>(key, (string[])null);
        }

        /// <summary>
        /// Get single data asynchronously.
        /// </summary>
        /// <typeparam name="TEntity">The type of the o entity.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="includes">The navigation property includes.</param>
        /// <returns>Task&lt;TEntity&gt;.</returns>
        public async Task<TEntity> GetSingleAsync<TEntity>(object key, string[] includes) where TEntity : class, IEntity, new()
        {
            Type entityType = typeof(TEntity);

            var metadata = EntityMetadataStore.GetEntityMetadata(entityType);

            if (metadata == null)
            {
                Activator.CreateInstance(entityType);

                metadata = EntityMetadataStore.GetEntityMetadata(entityType);
            }

            if (metadata == null)
                throw new Exception(String.Format("Entity with type {0} is not registered.", entityType));

            if (metadata.KeyProperties.Count == 0)
                throw new Exception(String.Format("Entity with type {0} does not have primary key.", entityType));

            // A single key value cannot be matched to a composite key, so callers with more than
            // one key property must use the dictionary overload, which builds one equality filter
            // per key name.
            if (metadata.KeyProperties.Count > 1)
                throw new Exception(String.Format("Entity with type {0} have multiple primary key. Use GetSingleAsync(Dictionary<string, object> keys)", entityType));

            var keyProperty = metadata.KeyProperties.First();
            
            var queryDescriptor = new QueryDescriptor();
            queryDescriptor.FilterDescriptors.Add(new FilterDescriptor()
            {
                PropertyName = keyProperty.Name,
                Operator = FilterOperator.IsEqualTo,
                Value = key
            });

            if (includes != null)
            {
                foreach (var include in includes)
                {
                    queryDescriptor.Includes.Add(include);
                }
            }

            var selectResult = await this.GetAllAsync<TEntity>(queryDescriptor);

            return OnGetSingleAsyncCompleted(selectResult.Items.FirstOrDefault());
        }

        /// <summary>
        /// Get single data asynchronously.
        /// </summary>
        /// <typeparam name="TEntity">The type of the o entity.</typeparam>
        /// <typeparam name="TKey">The type of the t key.</typeparam>
        /// <param name="key">The key.</param>
        /// <returns>Task&lt;TEntity&gt;.</returns>
        public virtual Task<TEntity> GetSingleAsync<TEntity, TKey>(TKey key) where TEntity : class, IEntity, new()
        {
            // TKey is boxed into object, so this goes to the single-key overload and keeps its
            // rule that the entity has exactly one key property.
            return this.GetSingleAsync<TEntity>(key);
        }

        /// <summary>
        /// Get single data asynchronously.
        /// </summary>
        /// <typeparam name="TEntity">The type of the o entity.</typeparam>
        /// <typeparam name="TKey">The type of the t key.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="includes">The navigation property includes.</param>
        /// <returns>Task&lt;TEntity&gt;.</returns>
        public virtual Task<TEntity> GetSingleAsync<TEntity, TKey>(TKey key, string[] includes) where TEntity : class, IEntity, new()
        {
            return this.GetSingleAsync<TEntity>(key, includes);
        }

        /// <summary>
        /// Inserts a collection of items asynchronously.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <returns>Task.</returns>
        public virtual Task<int> InsertAllAsync(IEnumerable items)
        {
            ISQLiteAsyncConnection connection = OpenConnection();

            // Replace conflict resolution turns an insert with an existing key into an overwrite
            // of that row, so reinserting the same items does not fail.
            return connection.InsertAllAsync(items, SqliteConflictResolution.Replace);
        }

        /// <summary>
        /// Inserts the async.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>Task.</returns>
        public virtual Task<int> InsertAsync(object item)
        {
            return this.InsertAsync(item, false);
        }

        /// <summary>
        /// Inserts the async.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="recursive">if set to <c>true</c> [recursive].</param>
        /// <returns>Task.</returns>
        public virtual Task<int> InsertAsync(object item, bool recursive)
        {
            ISQLiteAsyncConnection connection = this.OpenConnection();

            // Uses Replace, the same as InsertAllAsync, so inserting an item whose key already
            // exists overwrites the stored row.
            return connection.InsertAsync(item, SqliteConflictResolution.Replace, recursive);
        }

        /// <summary>
        /// Saves the changes async.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <param name="conflicResolution">The confilc resolution.</param>
        /// <returns>Task.</returns>
        public Task<Crosslight.Data.EntityModel.SaveResult> SaveChangesAsync(IEnumerable<IEntity> items, SqliteConflictResolution conflicResolution)
        {
            // Unlike most members here, this method is not virtual, so subclasses cannot intercept
            // saving.
            ISQLiteAsyncConnection connection = this.OpenConnection();

            return connection.SaveChangesAsync(items, conflicResolution);
        }

        /// <summary>
        /// Updates the async.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>Task.</returns>
        public virtual Task<int> UpdateAsync(object item)
        {
            var connection = this.OpenConnection();

            return connection.UpdateAsync(item);
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.Crosslight.Data.SQLite
{
    /// <summary>
    /// A connection to a local SQLite database whose operations run off the calling thread.
    /// </summary>
    public interface ISQLiteAsyncConnection
    {
        /// <summary>Gets the connection that the operations run on.</summary>
        SQLiteConnection Connection { get; }

        AsyncTableQuery<T> Table<T>() where T : new();

        AsyncTableQuery GetTable(Type type);

        /// <summary>Creates the table of a type if it does not exist.</summary>
        Task CreateTableAsync(Type type, bool enableSynchronization);

        Task CreateTablesAsync(params Type[] types);

        /// <summary>Adds the columns that a type has and its table lacks (creating the table when it does not exist).</summary>
        Task MigrateTableAsync(Type type, bool enableSynchronization);

        Task<int> InsertAsync(object item, SqliteConflictResolution conflictResolution, bool recursive);

        Task<int> InsertAllAsync(IEnumerable items, SqliteConflictResolution conflictResolution);

        Task<int> UpdateAsync(object item);

        Task<int> DeleteAsync(object item);

        Task<SaveResult> SaveChangesAsync(IEnumerable<IEntity> items, SqliteConflictResolution conflictResolution);

        Task<IEnumerable> GetPendingChangesAsync(params Type[] types);

        Task<IEnumerable> GetPendingChangesAsync(bool restoreEntityState, params Type[] types);

        Task<IEnumerable> GetPendingChangesAsync(Dictionary<Type, QueryDescriptor> queries);

        Task<IEnumerable> GetPendingChangesAsync(bool restoreEntityState, Dictionary<Type, QueryDescriptor> queries);

        Task<int> FinalizeSynchronizationAsync(IEnumerable pendingChanges, IEnumerable finalItems);
    }
}

using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.Crosslight.Data.SQLite
{
    /// <summary>
    /// A connection to a local SQLite database file whose operations run off the calling thread. Connections to the same
    /// file share one underlying connection.
    /// </summary>
    public class SQLiteAsyncConnection : ISQLiteAsyncConnection
    {
        private static readonly ConcurrentDictionary<string, SQLiteConnection> Connections = new ConcurrentDictionary<string, SQLiteConnection>(StringComparer.Ordinal);

        private static readonly MethodInfo QueryMethod = typeof(QueryableExtensions).GetMethods()
            .First(o => o.Name == "Query" && o.IsGenericMethodDefinition && o.GetParameters().Length == 2);

        public SQLiteAsyncConnection(string databasePath)
        {
            this.Connection = Connections.GetOrAdd(databasePath, o => new SQLiteConnection(o));
        }

        public SQLiteConnection Connection { get; private set; }

        public AsyncTableQuery<T> Table<T>() where T : new()
        {
            return new AsyncTableQuery<T>(this.Connection);
        }

        public AsyncTableQuery GetTable(Type type)
        {
            return new AsyncTableQuery(this.Connection, type);
        }

        public Task CreateTableAsync(Type type, bool enableSynchronization)
        {
            return Task.Run(() => this.Connection.CreateTable(type));
        }

        public Task CreateTablesAsync(params Type[] types)
        {
            return Task.Run(() =>
            {
                foreach (Type type in types)
                    this.Connection.CreateTable(type);
            });
        }

        public Task MigrateTableAsync(Type type, bool enableSynchronization)
        {
            return Task.Run(() => this.Connection.MigrateTable(type));
        }

        /// <summary>
        /// Inserts an object; with recursive, the entities of its list navigation properties too.
        /// </summary>
        public Task<int> InsertAsync(object item, SqliteConflictResolution conflictResolution, bool recursive)
        {
            return Task.Run(() => this.Insert(item, conflictResolution, recursive));
        }

        public Task<int> InsertAllAsync(IEnumerable items, SqliteConflictResolution conflictResolution)
        {
            return Task.Run(() => items.Cast<object>().Sum(o => this.Connection.Insert(o, conflictResolution)));
        }

        public Task<int> UpdateAsync(object item)
        {
            return Task.Run(() => this.Connection.Update(item));
        }

        public Task<int> DeleteAsync(object item)
        {
            return Task.Run(() => this.Connection.Delete(item));
        }

        public Task<SaveResult> SaveChangesAsync(IEnumerable<IEntity> items, SqliteConflictResolution conflictResolution)
        {
            return Task.Run(() => this.Connection.SaveChanges(items, conflictResolution));
        }

        public Task<IEnumerable> GetPendingChangesAsync(params Type[] types)
        {
            return this.GetPendingChangesAsync(false, types);
        }

        public Task<IEnumerable> GetPendingChangesAsync(bool restoreEntityState, params Type[] types)
        {
            return Task.Run(() => (IEnumerable)types.SelectMany(o => this.Connection.GetPendingChanges(o, restoreEntityState)).ToList());
        }

        public Task<IEnumerable> GetPendingChangesAsync(Dictionary<Type, QueryDescriptor> queries)
        {
            return this.GetPendingChangesAsync(false, queries);
        }

        /// <summary>
        /// Returns the pending rows of each type that the filters of its query keep.
        /// </summary>
        public Task<IEnumerable> GetPendingChangesAsync(bool restoreEntityState, Dictionary<Type, QueryDescriptor> queries)
        {
            return Task.Run(() =>
            {
                List<object> result = new List<object>();
                foreach (KeyValuePair<Type, QueryDescriptor> query in queries)
                {
                    List<object> rows = this.Connection.GetPendingChanges(query.Key, restoreEntityState);
                    if (query.Value == null)
                    {
                        result.AddRange(rows);
                        continue;
                    }

                    object typed = typeof(Enumerable).GetMethod("Cast").MakeGenericMethod(query.Key).Invoke(null, new object[] { rows });
                    result.AddRange(((IEnumerable)QueryMethod.MakeGenericMethod(query.Key).Invoke(null, new[] { typed, query.Value })).Cast<object>());
                }

                return (IEnumerable)result;
            });
        }

        public Task<int> FinalizeSynchronizationAsync(IEnumerable pendingChanges, IEnumerable finalItems)
        {
            return Task.Run(() => this.Connection.FinalizeSynchronization(pendingChanges, finalItems));
        }

        private int Insert(object item, SqliteConflictResolution conflictResolution, bool recursive)
        {
            int count = this.Connection.Insert(item, conflictResolution);
            if (!recursive)
                return count;

            foreach (PropertyInfo property in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(o => o.IsDefined(typeof(NavigationPropertyAttribute), true) && o.GetIndexParameters().Length == 0))
            {
                object value = property.GetValue(item);
                IEnumerable children = value as IEnumerable;
                if (children != null && !(value is string))
                {
                    foreach (object child in children.Cast<object>().Where(o => o != null).ToList())
                        count += this.Insert(child, conflictResolution, true);
                }
                else if (value != null)
                {
                    count += this.Insert(value, conflictResolution, true);
                }
            }

            return count;
        }
    }
}

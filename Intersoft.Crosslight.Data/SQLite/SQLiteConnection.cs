using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;
using SQLite3 = global::SQLite.SQLite3;

namespace Intersoft.Crosslight.Data.SQLite
{
    /// <summary>
    /// A connection to a local SQLite database file that stores objects in tables of their own type
    /// (see the mapping rules in <see cref="TableMapping"/>). All values go to SQLite as parameters.
    /// </summary>
    /// <remarks>
    /// When <see cref="EnableSynchronization"/> is on, every row that is written is kept as a pending change (with the entity
    /// state it was written in) until <see cref="FinalizeSynchronization"/> replaces the pending rows with the synchronized ones;
    /// a deleted row stays as a pending deletion until then (the synchronized item of its key then removes it).
    /// </remarks>
    public class SQLiteConnection : IDisposable
    {
        private static readonly IntPtr Transient = new IntPtr(-1);
        private readonly global::SQLite.SQLiteConnection _connection;
        private readonly object _lock = new object();

        public SQLiteConnection(string databasePath)
        {
            this.DatabasePath = databasePath;
            this._connection = new global::SQLite.SQLiteConnection(databasePath,
                global::SQLite.SQLiteOpenFlags.ReadWrite | global::SQLite.SQLiteOpenFlags.Create | global::SQLite.SQLiteOpenFlags.FullMutex, false);
        }

        public string DatabasePath { get; private set; }

        /// <summary>
        /// Gets or sets whether written rows are kept as pending changes for synchronization.
        /// </summary>
        public bool EnableSynchronization { get; set; }

        /// <summary>
        /// Returns whether the table of a type exists.
        /// </summary>
        public bool TableExists(Type type)
        {
            lock (this._lock)
                return this._connection.ExecuteScalar<int>("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = ?", TableMapping.Get(type).TableName) > 0;
        }

        /// <summary>
        /// Creates the table of a type if it does not exist, with the store's own columns.
        /// </summary>
        public void CreateTable(Type type)
        {
            TableMapping mapping = TableMapping.Get(type);
            List<string> columns = mapping.Columns.Select(o =>
                TableMapping.Quote(o.Name) + " " + TableMapping.GetSqlType(o.PropertyType) +
                (o == mapping.AutoIncrementKey ? " PRIMARY KEY AUTOINCREMENT" : string.Empty)).ToList();

            columns.Add(TableMapping.Quote(TableMapping.PendingColumn) + " INTEGER NOT NULL DEFAULT 0");
            columns.Add(TableMapping.Quote(TableMapping.StateColumn) + " INTEGER");

            if (mapping.Keys.Count > 0 && mapping.AutoIncrementKey == null)
                columns.Add("PRIMARY KEY (" + string.Join(", ", mapping.Keys.Select(o => TableMapping.Quote(o.Name))) + ")");

            lock (this._lock)
                this._connection.Execute("CREATE TABLE IF NOT EXISTS " + TableMapping.Quote(mapping.TableName) + " (" + string.Join(", ", columns) + ")");
        }

        /// <summary>
        /// Creates the table of a type, or adds the columns that the type has and the table lacks.
        /// </summary>
        public void MigrateTable(Type type)
        {
            if (!this.TableExists(type))
            {
                this.CreateTable(type);
                return;
            }

            TableMapping mapping = TableMapping.Get(type);
            lock (this._lock)
            {
                HashSet<string> existing = new HashSet<string>(
                    this.Read("PRAGMA table_info(" + TableMapping.Quote(mapping.TableName) + ")", new object[0]).Select(o => (string)o["name"]),
                    StringComparer.OrdinalIgnoreCase);

                foreach (PropertyInfo column in mapping.Columns.Where(o => !existing.Contains(o.Name)))
                    this._connection.Execute("ALTER TABLE " + TableMapping.Quote(mapping.TableName) + " ADD COLUMN " + TableMapping.Quote(column.Name) + " " + TableMapping.GetSqlType(column.PropertyType));

                if (!existing.Contains(TableMapping.PendingColumn))
                    this._connection.Execute("ALTER TABLE " + TableMapping.Quote(mapping.TableName) + " ADD COLUMN " + TableMapping.Quote(TableMapping.PendingColumn) + " INTEGER NOT NULL DEFAULT 0");

                if (!existing.Contains(TableMapping.StateColumn))
                    this._connection.Execute("ALTER TABLE " + TableMapping.Quote(mapping.TableName) + " ADD COLUMN " + TableMapping.Quote(TableMapping.StateColumn) + " INTEGER");
            }
        }

        /// <summary>
        /// Inserts an object (a deleted-pending row of the same key is replaced); with synchronization on, a row of the key
        /// that is not a pending addition (the server has it) is written again as modified. Returns the number of rows written.
        /// </summary>
        public int Insert(object item, SqliteConflictResolution conflictResolution)
        {
            TableMapping mapping = TableMapping.Get(item.GetType());
            lock (this._lock)
            {
                bool known = this.EnableSynchronization && HasRow(mapping, KeyValues(mapping, item),
                    "NOT (" + TableMapping.Quote(TableMapping.PendingColumn) + " = 1 AND " + TableMapping.Quote(TableMapping.StateColumn) + " = ?)", EntityState.Added);
                return this.Write(item, conflictResolution, known ? EntityState.Modified : EntityState.Added, this.EnableSynchronization);
            }
        }

        /// <summary>
        /// Updates the row of an object's key. Returns the number of rows written.
        /// </summary>
        public int Update(object item)
        {
            TableMapping mapping = TableMapping.Get(item.GetType());
            RequireKey(mapping);

            List<PropertyInfo> values = mapping.Columns.Where(o => !mapping.Keys.Contains(o)).ToList();
            List<object> args = values.Select(o => TableMapping.ToStored(o.GetValue(item))).ToList();
            string set = string.Join(", ", values.Select(o => TableMapping.Quote(o.Name) + " = ?"));

            if (this.EnableSynchronization)
            {
                set += (set.Length > 0 ? ", " : string.Empty) + TableMapping.Quote(TableMapping.PendingColumn) + " = 1, " +
                       TableMapping.Quote(TableMapping.StateColumn) + " = CASE WHEN " + TableMapping.Quote(TableMapping.StateColumn) + " = ? THEN ? ELSE ? END";
                args.Add((long)EntityState.Added);
                args.Add((long)EntityState.Added);
                args.Add((long)EntityState.Modified);
            }

            if (set.Length == 0)
                return 0;

            args.AddRange(KeyValues(mapping, item));
            lock (this._lock)
                return this._connection.Execute("UPDATE " + TableMapping.Quote(mapping.TableName) + " SET " + set + " WHERE " + KeyCondition(mapping), args.ToArray());
        }

        /// <summary>
        /// Deletes the row of an object's key; with synchronization on, a row that the server has is kept as a pending deletion.
        /// Returns the number of rows changed.
        /// </summary>
        public int Delete(object item)
        {
            TableMapping mapping = TableMapping.Get(item.GetType());
            RequireKey(mapping);
            object[] keys = KeyValues(mapping, item);

            lock (this._lock)
            {
                if (this.EnableSynchronization)
                {
                    // A row that was only added locally has nothing to delete on the server.
                    int removed = this._connection.Execute("DELETE FROM " + TableMapping.Quote(mapping.TableName) + " WHERE " + KeyCondition(mapping) +
                        " AND " + TableMapping.Quote(TableMapping.PendingColumn) + " = 1 AND " + TableMapping.Quote(TableMapping.StateColumn) + " = ?",
                        keys.Concat(new object[] { (long)EntityState.Added }).ToArray());
                    if (removed > 0)
                        return removed;

                    return this._connection.Execute("UPDATE " + TableMapping.Quote(mapping.TableName) + " SET " + TableMapping.Quote(TableMapping.PendingColumn) + " = 1, " +
                        TableMapping.Quote(TableMapping.StateColumn) + " = ? WHERE " + KeyCondition(mapping),
                        new object[] { (long)EntityState.Deleted }.Concat(keys).ToArray());
                }

                return this._connection.Execute("DELETE FROM " + TableMapping.Quote(mapping.TableName) + " WHERE " + KeyCondition(mapping), keys);
            }
        }

        /// <summary>
        /// Returns the rows of a type's table (pending deletions left out), each as a new object.
        /// </summary>
        public List<object> GetAll(Type type)
        {
            TableMapping mapping = TableMapping.Get(type);
            return this.Query(mapping, "SELECT * FROM " + TableMapping.Quote(mapping.TableName) + " WHERE " + NotDeleted(), new object[] { (long)EntityState.Deleted }, false);
        }

        /// <summary>
        /// Returns the number of rows of a type's table (pending deletions left out).
        /// </summary>
        public int Count(Type type)
        {
            TableMapping mapping = TableMapping.Get(type);
            lock (this._lock)
                return this._connection.ExecuteScalar<int>("SELECT COUNT(*) FROM " + TableMapping.Quote(mapping.TableName) + " WHERE " + NotDeleted(), (long)EntityState.Deleted);
        }

        /// <summary>
        /// Returns the pending rows of a type's table; with restoreEntityState, entities get back the state they were written in.
        /// </summary>
        public List<object> GetPendingChanges(Type type, bool restoreEntityState)
        {
            TableMapping mapping = TableMapping.Get(type);
            return this.Query(mapping, "SELECT * FROM " + TableMapping.Quote(mapping.TableName) + " WHERE " + TableMapping.Quote(TableMapping.PendingColumn) + " = 1", new object[0], restoreEntityState);
        }

        /// <summary>
        /// Saves entities by their state in one transaction: added ones are inserted, modified ones updated (inserted when
        /// missing), deleted ones deleted; entities are then marked unchanged.
        /// </summary>
        /// <exception cref="SQLiteSaveException">A row could not be written; nothing of the save is kept.</exception>
        public SaveResult SaveChanges(IEnumerable<IEntity> items, SqliteConflictResolution conflictResolution)
        {
            List<IEntity> entities = items.ToList();
            int affected = 0;

            lock (this._lock)
            {
                this._connection.BeginTransaction();
                try
                {
                    foreach (IEntity entity in entities)
                    {
                        EntityState state = entity.EntityAspect.EntityState;
                        if (state == EntityState.Deleted)
                            affected += this.Delete(entity);
                        else if (state == EntityState.Modified)
                            affected += this.Write(entity, SqliteConflictResolution.Replace, EntityState.Modified, this.EnableSynchronization);
                        else if (state == EntityState.Added)
                            affected += this.Write(entity, conflictResolution, EntityState.Added, this.EnableSynchronization);
                    }

                    this._connection.Commit();
                }
                catch (Exception e)
                {
                    this._connection.Rollback();
                    throw new SQLiteSaveException("The changes could not be saved: " + e.Message, e);
                }
            }

            foreach (IEntity entity in entities.Where(o => o.EntityAspect.EntityState != EntityState.Deleted))
                entity.EntityAspect.AcceptChanges();

            return new SaveResult { Entities = entities, AffectedRows = affected };
        }

        /// <summary>
        /// Ends a synchronization: removes the pending rows that were sent and stores the items that the server gave back as synchronized rows;
        /// an item given back deleted, or for a pending deletion (the deletion went up), removes its row. Returns the number of rows written.
        /// </summary>
        public int FinalizeSynchronization(IEnumerable pendingChanges, IEnumerable finalItems)
        {
            int count = 0;
            lock (this._lock)
            {
                this._connection.BeginTransaction();
                try
                {
                    if (pendingChanges != null)
                    {
                        foreach (object item in pendingChanges)
                        {
                            TableMapping mapping = TableMapping.Get(item.GetType());
                            RequireKey(mapping);
                            this._connection.Execute("DELETE FROM " + TableMapping.Quote(mapping.TableName) + " WHERE " + KeyCondition(mapping) + " AND " +
                                TableMapping.Quote(TableMapping.PendingColumn) + " = 1", KeyValues(mapping, item));
                        }
                    }

                    if (finalItems != null)
                    {
                        foreach (object item in finalItems)
                        {
                            IEntity entity = item as IEntity;
                            TableMapping mapping = TableMapping.Get(item.GetType());
                            object[] keys = KeyValues(mapping, item);
                            if ((entity != null && entity.EntityAspect.EntityState == EntityState.Deleted) ||
                                HasRow(mapping, keys, TableMapping.Quote(TableMapping.StateColumn) + " = ?", EntityState.Deleted))
                                count += this._connection.Execute("DELETE FROM " + TableMapping.Quote(mapping.TableName) + " WHERE " + KeyCondition(mapping), keys);
                            else
                                count += this.Write(item, SqliteConflictResolution.Replace, EntityState.Unchanged, false);
                        }
                    }

                    this._connection.Commit();
                }
                catch
                {
                    this._connection.Rollback();
                    throw;
                }
            }

            return count;
        }

        public void Dispose()
        {
            this._connection.Dispose();
        }

        private int Write(object item, SqliteConflictResolution conflictResolution, EntityState state, bool pending)
        {
            TableMapping mapping = TableMapping.Get(item.GetType());
            List<PropertyInfo> columns = mapping.Columns.Where(o => o != mapping.AutoIncrementKey || !IsDefault(o.GetValue(item))).ToList();

            List<string> names = columns.Select(o => TableMapping.Quote(o.Name)).ToList();
            List<object> args = columns.Select(o => TableMapping.ToStored(o.GetValue(item))).ToList();
            names.Add(TableMapping.Quote(TableMapping.PendingColumn));
            args.Add(pending ? 1L : 0L);
            names.Add(TableMapping.Quote(TableMapping.StateColumn));
            args.Add(pending ? (long)state : null);

            string sql = "INSERT " + GetConflictClause(conflictResolution) + "INTO " + TableMapping.Quote(mapping.TableName) + " (" + string.Join(", ", names) +
                         ") VALUES (" + string.Join(", ", names.Select(o => "?")) + ")";

            lock (this._lock)
            {
                int rows = this._connection.Execute(sql, args.ToArray());
                if (rows > 0 && mapping.AutoIncrementKey != null && IsDefault(mapping.AutoIncrementKey.GetValue(item)))
                {
                    long id = SQLite3.LastInsertRowid(this._connection.Handle);
                    mapping.AutoIncrementKey.SetValue(item, TableMapping.FromStored(id, mapping.AutoIncrementKey.PropertyType));
                }

                return rows;
            }
        }

        private List<object> Query(TableMapping mapping, string sql, object[] args, bool restoreEntityState)
        {
            List<object> result = new List<object>();
            lock (this._lock)
            {
                foreach (Dictionary<string, object> row in this.Read(sql, args))
                {
                    object item = Activator.CreateInstance(mapping.Type);
                    foreach (PropertyInfo column in mapping.Columns)
                    {
                        object stored;
                        if (row.TryGetValue(column.Name, out stored))
                            column.SetValue(item, TableMapping.FromStored(stored, column.PropertyType));
                    }

                    IEntity entity = item as IEntity;
                    if (entity != null && entity.EntityAspect != null)
                    {
                        object state;
                        if (restoreEntityState && row.TryGetValue(TableMapping.StateColumn, out state) && state != null)
                            entity.EntityAspect.EntityState = (EntityState)Convert.ToInt32(state);
                        else
                            entity.EntityAspect.EntityState = EntityState.Unchanged;
                    }

                    result.Add(item);
                }
            }

            return result;
        }

        private List<Dictionary<string, object>> Read(string sql, object[] args)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            var statement = SQLite3.Prepare2(this._connection.Handle, sql);
            try
            {
                for (int i = 0; i < args.Length; i++)
                    Bind(statement, i + 1, args[i]);

                while (SQLite3.Step(statement) == SQLite3.Result.Row)
                {
                    Dictionary<string, object> row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    int count = SQLite3.ColumnCount(statement);
                    for (int i = 0; i < count; i++)
                    {
                        object value;
                        switch (SQLite3.ColumnType(statement, i))
                        {
                            case SQLite3.ColType.Integer: value = SQLite3.ColumnInt64(statement, i); break;
                            case SQLite3.ColType.Float: value = SQLite3.ColumnDouble(statement, i); break;
                            case SQLite3.ColType.Text: value = SQLite3.ColumnString(statement, i); break;
                            case SQLite3.ColType.Blob: value = SQLite3.ColumnByteArray(statement, i); break;
                            default: value = null; break;
                        }

                        row[SQLite3.ColumnName16(statement, i)] = value;
                    }

                    rows.Add(row);
                }
            }
            finally
            {
                SQLite3.Finalize(statement);
            }

            return rows;
        }

        private static void Bind(global::SQLitePCL.sqlite3_stmt statement, int index, object value)
        {
            if (value == null)
                SQLite3.BindNull(statement, index);
            else if (value is long)
                SQLite3.BindInt64(statement, index, (long)value);
            else if (value is double)
                SQLite3.BindDouble(statement, index, (double)value);
            else if (value is byte[])
                SQLite3.BindBlob(statement, index, (byte[])value, ((byte[])value).Length, Transient);
            else
                SQLite3.BindText(statement, index, Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), -1, Transient);
        }

        private static string KeyCondition(TableMapping mapping)
        {
            return string.Join(" AND ", mapping.Keys.Select(o => TableMapping.Quote(o.Name) + " = ?"));
        }

        /// <summary>
        /// The stored values of an object's key, in the order of <see cref="KeyCondition"/>.
        /// </summary>
        private static object[] KeyValues(TableMapping mapping, object item)
        {
            return mapping.Keys.Select(o => TableMapping.ToStored(o.GetValue(item))).ToArray();
        }

        /// <summary>
        /// Whether a row of the key is stored that meets the condition, whose one parameter is the state.
        /// </summary>
        private bool HasRow(TableMapping mapping, object[] keys, string condition, EntityState state)
        {
            return keys.Length > 0 && this._connection.ExecuteScalar<int>("SELECT COUNT(*) FROM " + TableMapping.Quote(mapping.TableName) + " WHERE " +
                KeyCondition(mapping) + " AND " + condition, keys.Concat(new object[] { (long)state }).ToArray()) > 0;
        }

        private static string NotDeleted()
        {
            return "(" + TableMapping.Quote(TableMapping.StateColumn) + " IS NULL OR " + TableMapping.Quote(TableMapping.StateColumn) + " <> ?)";
        }

        private static void RequireKey(TableMapping mapping)
        {
            if (mapping.Keys.Count == 0)
                throw new InvalidOperationException("The type " + mapping.Type.FullName + " has no primary key.");
        }

        private static bool IsDefault(object value)
        {
            return value == null || value.Equals(Activator.CreateInstance(value.GetType()));
        }

        private static string GetConflictClause(SqliteConflictResolution conflictResolution)
        {
            switch (conflictResolution)
            {
                case SqliteConflictResolution.Replace: return "OR REPLACE ";
                case SqliteConflictResolution.Ignore: return "OR IGNORE ";
                case SqliteConflictResolution.Fail: return "OR FAIL ";
                case SqliteConflictResolution.Rollback: return "OR ROLLBACK ";
                default: return string.Empty;
            }
        }
    }
}

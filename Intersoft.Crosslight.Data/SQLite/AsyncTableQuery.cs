using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.Crosslight.Data.SQLite
{
    /// <summary>
    /// The rows of the local table of a type known at run time.
    /// </summary>
    public class AsyncTableQuery
    {
        private static readonly MethodInfo QueryMethod = typeof(QueryableExtensions).GetMethods()
            .First(o => o.Name == "Query" && o.IsGenericMethodDefinition && o.GetParameters().Length == 2);

        private static readonly MethodInfo CastMethod = typeof(Enumerable).GetMethod("Cast");

        internal AsyncTableQuery(SQLiteConnection connection, Type type)
        {
            this.Connection = connection;
            this.Type = type;
        }

        internal SQLiteConnection Connection { get; private set; }

        public Type Type { get; private set; }

        /// <summary>
        /// Returns all rows.
        /// </summary>
        public Task<object[]> ToArrayAsync()
        {
            return Task.Run(() => this.Connection.GetAll(this.Type).ToArray());
        }

        /// <summary>
        /// Returns the rows that the filters of the query descriptor keep, sorted and paged as it says.
        /// </summary>
        public Task<object[]> ToArrayAsync(QueryDescriptor queryDescriptor)
        {
            return Task.Run(() =>
            {
                List<object> rows = this.Connection.GetAll(this.Type);
                if (queryDescriptor == null)
                    return rows.ToArray();

                object typed = CastMethod.MakeGenericMethod(this.Type).Invoke(null, new object[] { rows });
                IEnumerable result = (IEnumerable)QueryMethod.MakeGenericMethod(this.Type).Invoke(null, new[] { typed, queryDescriptor });
                return result.Cast<object>().ToArray();
            });
        }

        /// <summary>
        /// Returns the number of rows.
        /// </summary>
        public Task<int> CountAsync()
        {
            return Task.Run(() => this.Connection.Count(this.Type));
        }
    }
}

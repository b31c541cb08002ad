using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Data.SQLite
{
    /// <summary>
    /// The rows of a local table as a query: filters, sorting and paging (for example through a query descriptor) run on the
    /// rows read from the table; the rows are read when the query is first run.
    /// </summary>
    public class AsyncTableQuery<T> : IQueryable<T>
    {
        private readonly Lazy<IQueryable<T>> _rows;

        internal AsyncTableQuery(SQLiteConnection connection)
        {
            this.Connection = connection;
            this._rows = new Lazy<IQueryable<T>>(() => connection.GetAll(typeof(T)).Cast<T>().ToList().AsQueryable());
        }

        internal SQLiteConnection Connection { get; private set; }

        public Type ElementType
        {
            get { return typeof(T); }
        }

        public Expression Expression
        {
            get { return this._rows.Value.Expression; }
        }

        public IQueryProvider Provider
        {
            get { return this._rows.Value.Provider; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this._rows.Value.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Returns the rows as a list.
        /// </summary>
        public Task<List<T>> ToListAsync()
        {
            return Task.Run(() => this.ToList());
        }

        /// <summary>
        /// Returns the number of rows of the table.
        /// </summary>
        public Task<int> CountAsync()
        {
            return Task.Run(() => this.Connection.Count(typeof(T)));
        }
    }
}

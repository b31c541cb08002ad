using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Data.SQLite
{
    /// <summary>
    /// Runs queries over local tables off the calling thread.
    /// </summary>
    public static class QueryableAsyncExtensions
    {
        public static Task<List<T>> ToListAsync<T>(this IQueryable<T> query)
        {
            return Task.Run(() => query.ToList());
        }

        public static Task<int> CountAsync<T>(this IQueryable<T> query)
        {
            return Task.Run(() => query.Count());
        }
    }
}

/*
 * One page of results of a reference type T, with a flag for whether more pages exist and a token
 * for the next one.
 */
using System.Collections.Generic;

namespace Intersoft.Crosslight.Services.Social
{
    public interface IPagedSelectResult<T>
        where T: class
    {
        IEnumerable<T> Items
        { get; }

        bool HasNextPage
        { get; }

	    string NextPageToken
        { get; }
    }
}

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// Makes read-only copies of sequences.
    /// </summary>
    internal static class ReadOnlyCollectionExtensions
    {
        internal static ReadOnlyCollection<T> ToReadOnlyCollection<T>(this IEnumerable<T> source)
        {
            return new ReadOnlyCollection<T>((source ?? Enumerable.Empty<T>()).ToList());
        }
    }
}

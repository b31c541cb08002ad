/*
 * Holds a filter query, a filter scope and a sort expression as strings, and builds a
 * QueryDescriptor from them through GetQueryDescriptor.
 */
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.AppFramework
{
    public interface IQueryDefinition
    {
        string FilterQuery { get; set; }
        string FilterScope { get; set; }
        string SortExpression { get; set; }

        QueryDescriptor GetQueryDescriptor();
    }
}

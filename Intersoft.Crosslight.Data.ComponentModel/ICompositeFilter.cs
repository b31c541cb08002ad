/*
 * A change-notifying group of untyped Filters, joined by a single And or Or LogicalOperator.
 */
using System.Collections;
using System.ComponentModel;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    public interface ICompositeFilter : INotifyPropertyChanged
    {
        IList Filters { get; }

        FilterCompositionLogicalOperator LogicalOperator { get; set; }
    }
}

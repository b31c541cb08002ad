/*
 * Sorts build a key expression from an item expression and carry an ascending or descending
 * direction.
 */
using System.Linq.Expressions;
using System.ComponentModel;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    public interface ISort : INotifyPropertyChanged
    {
        Expression CreateSortExpression(Expression itemExpression);

        ListSortDirection Direction { get; set; }
    }
}

/*
 * Filters return a predicate expression built over the instance expression they are given.
 */
using System.Linq.Expressions;
using System.ComponentModel;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    public interface IFilter : INotifyPropertyChanged
    {
        Expression CreateFilterExpression(Expression instance);
    }
}

/*
 * Data for one condition: the property name and type, the operator, the value and case
 * sensitivity.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
    public interface IFilterValue
    {
        bool IsCaseSensitive { get; set; }

        FilterOperator Operator { get; set; }

        string PropertyName { get; set; }

        System.Type PropertyType { get; set; }

        object Value { get; set; }
    }
}

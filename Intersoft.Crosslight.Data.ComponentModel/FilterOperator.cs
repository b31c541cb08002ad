/*
 * Filter comparison and text operators, numbered 0 for IsLessThan to 11 for IsNullOrEmpty.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
    public enum FilterOperator
    {
        IsLessThan,

        IsLessThanOrEqualTo,

        IsEqualTo,

        IsNotEqualTo,

        IsGreaterThanOrEqualTo,

        IsGreaterThan,

        StartsWith,
        
        EndsWith,
        
        Contains,

        DoesNotContain,

        IsContainedIn,

        IsNullOrEmpty
    }
}

/*
 * Lists the aggregate kinds Count, Max, Min, Sum and Average, with None as 0.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
    public enum Aggregate
    {
        None = 0,

        Count,

        Max,

        Min,

        Sum,

        Average
    }
}

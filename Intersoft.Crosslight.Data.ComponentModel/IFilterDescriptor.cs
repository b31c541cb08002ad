namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// A filter of a query: it makes the condition that an item must meet.
    /// </summary>
    public interface IFilterDescriptor : IFilter
    {
    }
}

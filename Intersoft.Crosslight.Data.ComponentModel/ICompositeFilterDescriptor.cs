/*
 * Brings the composite filter and filter descriptor roles together and adds a typed
 * FilterDescriptors collection.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
    public interface ICompositeFilterDescriptor : ICompositeFilter, System.ComponentModel.INotifyPropertyChanged, IFilterDescriptor, IFilter
    {
        FilterDescriptorCollection FilterDescriptors { get; }
    }
}

/*
 * Binds a list item's view holder to its view model and model; the generic form adds a typed
 * overload, with both type arguments required to be classes.
 */
namespace Intersoft.Crosslight.Android
{
    public interface IItemViewModelBinder
    {
        void PerformBinding (ListItemViewHolder viewHolder, IViewModel viewModel, object model);
    }

    public interface IItemViewModelBinder<TViewModel,TModel> : IItemViewModelBinder
        where TViewModel : class, IViewModel
        where TModel : class
    {
        void PerformBinding (ListItemViewHolder viewHolder, TViewModel viewModel, TModel model);
    }
}

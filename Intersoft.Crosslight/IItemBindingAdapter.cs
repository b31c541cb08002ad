using System.Collections.Generic;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Connects a view inside a list row with the item the row shows, so that changes made in
    /// the view reach the item.
    /// </summary>
    public interface IItemBindingAdapter
    {
        /// <summary>
        /// Attaches the view of a row to its item and to the bindings of the row.
        /// </summary>
        bool Attach(object view, IViewModel viewModel, object model, IEnumerable<BindingContext> bindingContexts);

        void Detach(object view);
    }
}

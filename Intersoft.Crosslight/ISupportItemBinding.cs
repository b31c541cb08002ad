using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Implemented by list views whose rows hold views bound to the row items; gives the item
    /// binding adapter of each view type.
    /// </summary>
    public interface ISupportItemBinding
    {
        Dictionary<Type, IItemBindingAdapter> ItemBindingAdapters { get; }
    }
}

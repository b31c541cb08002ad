/*
 * Lets a source announce changes to its items through an ItemChanged event.
 */
using System;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    public interface INotifyItemChanged
    {
        event EventHandler<ItemChangedEventArgs> ItemChanged;
    }
}

using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;


namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// ObservableCollection with extended capabilities for item change tracking.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ObservableItemCollection<T> : ObservableCollection<T>, INotifyItemChanged where T : class
    {
        /// <summary>
        /// Occurs when one of the non-collection property on an item changes.
        /// </summary>
        public event EventHandler<ItemChangedEventArgs<T>> ItemChanged;

        /// <summary>
        /// Raises the <see cref="CollectionChanged"/> and items observing event.
        /// </summary>
        /// <param name="e">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Subscribers see the collection change before item handlers are attached or detached,
            // so a handler reacting to the change cannot yet observe property events from new
            // items.
            base.OnCollectionChanged(e);

            // Items are cast to INotifyPropertyChanged; an item that does not implement it throws
            // InvalidCastException here, after the change was already raised.
            if (e.NewItems != null)
                foreach (INotifyPropertyChanged item in e.NewItems)
                    item.PropertyChanged += OnItemPropertyChanged;

            // Detaching removed items stops them from raising ItemChanged after they leave the
            // collection. A Reset carries no OldItems, so ClearItems detaches cleared items first.
            if (e.OldItems != null)
                foreach (INotifyPropertyChanged item in e.OldItems)
                    item.PropertyChanged -= OnItemPropertyChanged;
        }

        /// <summary>
        /// Detaches item handlers before removing all items from the collection.
        /// </summary>
        protected override void ClearItems()
        {
            foreach (INotifyPropertyChanged item in this)
                item.PropertyChanged -= OnItemPropertyChanged;

            base.ClearItems();
        }

        /// <summary>
        /// Raises the <see cref="ItemChanged"/> event.
        /// </summary>
        /// <param name="e">The <see cref="ItemChangedEventArgs&lt;T&gt;"/> instance containing the event data.</param>
        protected virtual void OnItemChanged(ItemChangedEventArgs<T> e)
        {
            // The generic event always fires before the interface event, with the same args
            // instance.
            RaiseGenericItemChanged(e);
            RaiseNonGenericItemChanged(e);
        }

        void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
           // The cast assumes only items of type T raise this, which holds because handlers are
           // attached solely to items of this collection.
           OnItemChanged(new ItemChangedEventArgs<T>((T)sender, e.PropertyName)); 
        }

        #region ItemChanged

        private void RaiseGenericItemChanged(ItemChangedEventArgs<T> e)
        {
            EventHandler<ItemChangedEventArgs<T>> handler = ItemChanged;
            if (handler != null)
                handler(this, e);            
        }

        private void RaiseNonGenericItemChanged(ItemChangedEventArgs<T> e)
        {
            EventHandler<ItemChangedEventArgs> handler = NonGenericItemChanged;
            if (handler != null)
                handler(this, e);
        }

        private event EventHandler<ItemChangedEventArgs> NonGenericItemChanged;

        event EventHandler<ItemChangedEventArgs> INotifyItemChanged.ItemChanged
        {
            // Subscription to the interface event is locked on the instance, but raising it is
            // not; the handler is copied to a local first so a concurrent removal cannot null it
            // mid-call.
            add { lock (this) NonGenericItemChanged += value; }
            remove { lock (this) NonGenericItemChanged -= value; }
        }
        #endregion
    }

    /// <summary>
    /// Collection of paths that are a included in the query results.
    /// </summary>
    public class IncludeDescriptorCollection : ObservableCollection<string>
    {
        internal QueryDescriptor QueryDescriptor { get; set; }

        /// <summary>
        /// This property is used to avoid raising query change events.
        /// </summary>
        internal bool SuspendNotification { get; set; }

        /// <summary>
        /// Raises the <see cref="CollectionChanged"/> event.
        /// </summary>
        /// <param name="e">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            
            // Set SuspendNotification while rebuilding the list in bulk so each Add or Remove does
            // not trigger a separate query.
            if (!SuspendNotification)
                RaiseQueryChanged();
        }

        internal void RaiseQueryChanged()
        {
            // A collection not yet attached to a QueryDescriptor raises nothing.
            if (QueryDescriptor != null)
                QueryDescriptor.OnQueryChanged(new QueryChangedEventArgs 
                { 
                    Action = QueryChangedAction.Include 
                });
        }
    }
}

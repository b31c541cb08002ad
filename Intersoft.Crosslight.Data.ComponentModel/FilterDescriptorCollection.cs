/*
 * Keeps an observable list of filter descriptors and reports its changes to an owning
 * QueryDescriptor. Adding or removing items raises a Filter query change unless notification is
 * suspended, while an edit to an item's properties raises a FilterItem query change. Items that
 * are themselves FilterDescriptorCollection instances take this collection's owner when added and
 * lose it when removed, so nested changes reach the same QueryDescriptor.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a collection of filter descriptors.
    /// </summary>
    [KnownType(typeof(FilterDescriptor))]
    [KnownType(typeof(CompositeFilterDescriptor))]
    public class FilterDescriptorCollection : ObservableItemCollection<IFilterDescriptor>
    {
        #region Fields

        /// <summary>
        /// The owner that receives query-changed notifications; while it is null, neither kind of
        /// change is reported.
        /// </summary>
        QueryDescriptor queryDescriptor;
        /// <summary>
        /// When true, adding or removing items sends no Filter notification; item property edits
        /// still notify through OnItemChanged, which does not check this flag.
        /// </summary>
        bool            suspendNotification;
        #endregion

        #region Internal Properties

        internal QueryDescriptor QueryDescriptor
        {
            get
            {
                return this.queryDescriptor;
            }
            set
            {
                this.queryDescriptor = value;
            }
        }

        internal bool SuspendNotification
        {
            get
            {
                return this.suspendNotification;
            }
            set
            {
                this.suspendNotification = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Items are passed to base.Add one at a time, in enumeration order; a null sequence throws
        /// before any item is added.
        /// </summary>
        public virtual void AddRange(IEnumerable<IFilterDescriptor> items)
        {
            if (items == null)
                throw new ArgumentNullException("items");

            foreach (IFilterDescriptor item in items)
                base.Add(item);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Raises the CollectionChanged event with the provided event data. 
        /// </summary>
        /// <param name="e">The data associated with the event.</param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // The base event is raised first, and the owner is notified only after the nested
            // owners below are updated.
            base.OnCollectionChanged(e);

            if (e.NewItems != null)
            {
                for (int i = 0; i < e.NewItems.Count; i++)
                {
                    // A nested collection added as an item inherits this owner, so its own changes
                    // reach the same QueryDescriptor.
                    FilterDescriptorCollection descriptorCollection = e.NewItems[i] as FilterDescriptorCollection;

                    if (descriptorCollection != null)
                        descriptorCollection.QueryDescriptor = QueryDescriptor;
                }
            }

            if (e.OldItems != null)
            {
                for (int i = 0; i < e.OldItems.Count; i++)
                {
                    // A removed nested collection is detached from the owner so it stops notifying
                    // it.
                    FilterDescriptorCollection descriptorCollection = e.OldItems[i] as FilterDescriptorCollection;

                    if (descriptorCollection != null)
                        descriptorCollection.QueryDescriptor = null;
                }
            }

            // A single Filter notification is sent per collection-changed event, however many
            // items that event carries.
            if (!SuspendNotification)
                RaiseQueryChanged();
        }

        /// <summary>
        /// Raises the ItemChanged event with the provided event data.
        /// </summary>
        /// <param name="e">The data associated with the event.</param>
        protected override void OnItemChanged(ItemChangedEventArgs<IFilterDescriptor> e)
        {
            base.OnItemChanged(e);

            // Uses the FilterItem action rather than Filter, marking an edit of an existing
            // descriptor instead of a change in membership.
            if (QueryDescriptor != null)
                QueryDescriptor.OnQueryChanged(new QueryChangedEventArgs() { Action = QueryChangedAction.FilterItem });
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Does nothing when no owner is set.
        /// </summary>
        internal void RaiseQueryChanged()
        {
            if (QueryDescriptor != null)
                QueryDescriptor.OnQueryChanged(new QueryChangedEventArgs() { Action = QueryChangedAction.Filter });
        }

        #endregion
    }
}

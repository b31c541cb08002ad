/*
 * Holds the parts of a query: filters, includes, paging, selects, sorts and groups. Each part is
 * created on first read and linked back to this instance, so it can report edits through
 * OnQueryChanged, as GroupDescriptorCollection does. Subscribers to QueryChanged learn that the
 * query should be re-run, and the Action in the event arguments says which part caused it.
 * SuspendQueryChanged silences QueryChanged for every source at once. PropertyChanged fires only
 * when a whole part is replaced. CreateCopy builds a new query that reuses the source's descriptor
 * objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    public class QueryDescriptor : INotifyPropertyChanged
    {
        private CompositeFilterDescriptorCollection _filterDescriptors;
        private IncludeDescriptorCollection _includes;
        private PageDescriptor _pageDescriptor;
        private SelectDescriptorCollection _selects;
        private SortDescriptorCollection _sortDescriptors;
        private GroupDescriptorCollection _groupDescriptors;
        /// <summary>
        /// Only OnQueryChanged reads this flag, so it never suppresses PropertyChanged.
        /// </summary>
        private bool _suspendQueryChanged;

        /// <summary>
        /// Backing delegates for the custom event accessors below. They are replaced as a whole by
        /// compare-and-swap, never mutated in place.
        /// </summary>
        private EventHandler _queryChanged;
        private PropertyChangedEventHandler _propertyChanged;

        public CompositeFilterDescriptorCollection FilterDescriptors
        {
            get
            {
                // Lazy creation goes through the setter. The new collection is therefore linked to
                // this query, and PropertyChanged fires on the first read.
                if (_filterDescriptors == null)
                {
                    this.FilterDescriptors = new CompositeFilterDescriptorCollection();
                }

                return _filterDescriptors;
            }

            set
            {
                // Assigning the instance already held does nothing. The value must not be null,
                // because the next lines dereference it to link it back to this query.
                if (_filterDescriptors != value)
                {
                    _filterDescriptors = value;
                    _filterDescriptors.QueryDescriptor = this;
                    OnPropertyChanged("FilterDescriptors");
                }
            }
        }

        public IncludeDescriptorCollection Includes
        {
            get
            {
                // Same lazy pattern as FilterDescriptors, so merely reading Includes raises
                // PropertyChanged once.
                if (_includes == null)
                {
                    this.Includes = new IncludeDescriptorCollection();
                }

                return _includes;
            }

            set
            {
                if (_includes != value)
                {
                    _includes = value;
                    _includes.QueryDescriptor = this;
                    OnPropertyChanged("Includes");
                }
            }
        }

        public PageDescriptor PageDescriptor
        {
            get
            {
                // A new PageDescriptor is created and linked the same way as the collections.
                if (_pageDescriptor == null)
                    this.PageDescriptor = new PageDescriptor();
 
                return _pageDescriptor;
            }

            set
            {
                if (this._pageDescriptor != value)
                {
                    this._pageDescriptor = value;
                    _pageDescriptor.QueryDescriptor = this;
                    OnPropertyChanged("PageDescriptor");
                }
            }
        }

        public SelectDescriptorCollection Selects
        {
            get
            {
              // Same lazy creation and linking as the other parts.
              if (_selects == null)
                  this.Selects = new SelectDescriptorCollection();
                  
              return this._selects;
            }

            set
            {
                if (_selects != value)
                {
                    _selects = value;
                    _selects.QueryDescriptor = this;
                    OnPropertyChanged("Selects");
                }
            }
        }

        public SortDescriptorCollection SortDescriptors
        {
            get
            {
                // Same lazy creation and linking as the other parts.
                if (_sortDescriptors == null)
                    this.SortDescriptors = new SortDescriptorCollection();

                return this._sortDescriptors;
            }

            set
            {
                if (this._sortDescriptors != value)
                {
                    this._sortDescriptors = value;
                    _sortDescriptors.QueryDescriptor = this;
                    this.OnPropertyChanged("SortDescriptors");
                }
            }
        }

        public GroupDescriptorCollection GroupDescriptors
        {
            get
            {
                // Going through the setter here is what gives GroupDescriptorCollection the
                // QueryDescriptor it needs to raise Group changes.
                if (_groupDescriptors == null)
                    this.GroupDescriptors = new GroupDescriptorCollection();

                return _groupDescriptors;
            }

            set
            {
                if (this._groupDescriptors != value)
                {
                    this._groupDescriptors = value;
                    _groupDescriptors.QueryDescriptor = this;
                    this.OnPropertyChanged("GroupDescriptors");
                }
            }
        }

        public bool SuspendQueryChanged
        {
            get
            {
                return this._suspendQueryChanged;
            }

            set
            {
                this._suspendQueryChanged = value;
            }
        }

        /// <summary>
        /// Copies the sort, filter and page parts. Includes, selects and groups are never copied.
        /// </summary>
        public QueryDescriptor CreateCopy()
        {
            return CreateCopy(true, true, true);
        }

        /// <summary>
        /// The copy gets its own sort and filter collections, but those collections hold the same
        /// descriptor objects as the source. With every flag false, the result is an empty query.
        /// </summary>
        public QueryDescriptor CreateCopy(bool includeSortDescriptor, bool includeFilterDescriptor,  bool includePageDescriptor)
        {
            QueryDescriptor copy = new QueryDescriptor();

            if (includeSortDescriptor)
            {
                // Reading this.SortDescriptors creates an empty collection on the source if none
                // exists yet. The same applies to FilterDescriptors and PageDescriptor below.
                foreach (var sort in this.SortDescriptors)
                    copy.SortDescriptors.Add(sort);
            }

            if (includeFilterDescriptor)
            {
                foreach (var filter in this.FilterDescriptors)
                    copy.FilterDescriptors.Add(filter);
            }

            // Assigned to the field directly, bypassing the setter. The copy fires no
            // PropertyChanged, and the shared page descriptor is not relinked to the copy.
            if (includePageDescriptor)
                copy._pageDescriptor = this.PageDescriptor;

            return copy;
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (this._propertyChanged != null)
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Descriptor collections call this with the action that applies. It is raised only when
        /// not suspended and at least one handler is subscribed.
        /// </summary>
        protected internal void OnQueryChanged(QueryChangedEventArgs args)
        {
            if (!SuspendQueryChanged)
            {
                if (_queryChanged != null)
                    _queryChanged(this, args);
            }
        }

        /// <summary>
        /// Lets callers request a refresh with the User action. It goes through OnQueryChanged, so
        /// it is silent while SuspendQueryChanged is true; clear that flag first.
        /// </summary>
        public void RaiseQueryChanged()
        {
            OnQueryChanged(new QueryChangedEventArgs() { Action = QueryChangedAction.User });
        }

        public event EventHandler QueryChanged
        {
            // Lock-free subscribe: combine with the current list, then retry CompareExchange until
            // no other thread has swapped the delegate in between.
            add
            {
                EventHandler handler2;
                EventHandler _queryChanged = this._queryChanged;

                do
                {
                    handler2 = _queryChanged;
                    EventHandler handler3 = (EventHandler)Delegate.Combine(handler2, value);
                    _queryChanged = Interlocked.CompareExchange<EventHandler>(ref this._queryChanged, handler3, handler2);
                }
                while (_queryChanged != handler2);
            }
            // Same retry loop using Delegate.Remove. Removing a handler that was never added
            // leaves the list unchanged.
            remove
            {
                EventHandler handler2;
                EventHandler _queryChanged = this._queryChanged;

                do
                {
                    handler2 = _queryChanged;
                    EventHandler handler3 = (EventHandler)Delegate.Remove(handler2, value);
                    _queryChanged = Interlocked.CompareExchange<EventHandler>(ref this._queryChanged, handler3, handler2);
                }
                while (_queryChanged != handler2);
            }
        }
        public event PropertyChangedEventHandler PropertyChanged
        {
            // PropertyChanged uses the same compare-and-swap loop as QueryChanged.
            add
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler _propertyChanged = this._propertyChanged;

                do
                {
                    handler2 = _propertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    _propertyChanged = Interlocked.CompareExchange(ref this._propertyChanged, handler3, handler2);
                }
                while (_propertyChanged != handler2);
            }
            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler _propertyChanged = this._propertyChanged;
                
                do
                {
                    handler2 = _propertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                    _propertyChanged = Interlocked.CompareExchange(ref this._propertyChanged, handler3, handler2);
                }
                while (_propertyChanged != handler2);
            }
        }
    }
}

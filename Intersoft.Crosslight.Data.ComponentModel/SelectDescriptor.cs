/*
 * Describes one selected column of a query: a property path, an optional alias and an aggregate.
 * Constructors that take a property name call ResolveProperties. It splits the path into
 * NavigationPropertyName and AggregateMember, depending on the aggregate. Once resolved, later
 * changes to PropertyName or Aggregate re-run that split, and every property change raises
 * PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics.Contracts;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    public class SelectDescriptor : INotifyPropertyChanged
    {
        private Aggregate aggregate;
        private string aggregateMember;
        private string alias;
        private string propertyName;
        private string navigationPropertyName;
        /// <summary>
        /// Set by the first ResolveProperties call and never cleared. The parameterless constructor
        /// leaves it false, so later property assignments never trigger resolution.
        /// </summary>
        private bool isResolved;

        private PropertyChangedEventHandler _propertyChanged;

        public SelectDescriptor() { }

        /// <summary>
        /// Alias becomes empty and Aggregate None, so NavigationPropertyName ends up equal to the
        /// property name.
        /// </summary>
        public SelectDescriptor(string propertyName)
            : this(propertyName, string.Empty, Aggregate.None)
        {
        }

        public SelectDescriptor(string propertyName, string alias)
            : this(propertyName, alias, Aggregate.None)
        {
        }

        /// <summary>
        /// All three values are assigned before resolving. IsResolved is still false at this point,
        /// so none of the setters resolves early.
        /// </summary>
        public SelectDescriptor(string propertyName, string alias, Aggregate aggregate)
        {
            this.PropertyName = propertyName;
            this.Alias = alias;
            this.Aggregate = aggregate;
            this.ResolveProperties();
        }

        /// <summary>
        /// For aggregates other than None and Count, an explicit aggregate member keeps the whole
        /// PropertyName as the navigation path instead of splitting it.
        /// </summary>
        public SelectDescriptor(string propertyName, string alias, Aggregate aggregate, string aggregateMember)
        {
            this.PropertyName = propertyName;
            this.Alias = alias;
            this.Aggregate = aggregate;
            this.ResolveProperties(aggregateMember);
        }

        public Aggregate Aggregate
        {
            get
            {
                return this.aggregate;
            }

            set
            {
                if (this.aggregate != value)
                {
                    this.aggregate = value;
                    // Re-resolving passes no aggregate member. A member given to the four-argument
                    // constructor is replaced by a split of PropertyName when the path contains a
                    // dot.
                    if (IsResolved)
                        ResolveProperties();

                    OnPropertyChanged("Aggregate");
                }
            }
        }

        public string AggregateMember
        {
            get
            {
                return this.aggregateMember;
            }

            // Assigned only inside this class, by ResolveProperties.
            internal set
            {
                if (this.aggregateMember != value)
                {
                    this.aggregateMember = value;
                    OnPropertyChanged("AggregateMember");
                }
            }
        }

        public string Alias
        {
            get
            {
                return this.alias;
            }

            set
            {
                if (this.alias != value)
                {
                    this.alias = value;
                    OnPropertyChanged("Alias");
                }
            }
        }

        public string PropertyName
        {
            get
            {
                return this.propertyName;
            }

            set
            {
                if (this.propertyName != value)
                {
                    this.propertyName = value;
                    // With a dotted path, an aggregate other than None or Count splits the new
                    // name again. Without a dot, the previous split values remain.
                    if (IsResolved)
                        ResolveProperties();
                    OnPropertyChanged("PropertyName");
                }
            }
        }

        public string NavigationPropertyName
        {
            get
            {
                return this.navigationPropertyName;
            }

            internal set
            {
                if (this.navigationPropertyName != value)
                {
                    this.navigationPropertyName = value;
                    OnPropertyChanged("NavigationPropertyName");
                }
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this._propertyChanged != null)
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private bool IsResolved
        {
            get
            {
                return this.isResolved;
            }

            set
            {
                this.isResolved = value;
            }
        }

        /// <summary>
        /// An empty aggregateMember means the member is derived from PropertyName.
        /// </summary>
        private void ResolveProperties(string aggregateMember = "")
        {
            IsResolved = true;
            // Get the information passed in through the 
            // PropertyName.
            switch (this.Aggregate)
            {
                // None and Count use the whole path as the navigation property. AggregateMember
                // keeps whatever value it had.
                case Aggregate.None:
                case Aggregate.Count:
                    NavigationPropertyName = PropertyName;
                    break;

                default:
                    if (string.IsNullOrEmpty(aggregateMember))
                    {
                        // Here PropertyName must not be null. Example: for "Orders.Total", lastDot
                        // is 6, which gives navigation "Orders" and member "Total" (length 12 - 6
                        // - 1 = 5).
                        int lastDot = this.PropertyName.LastIndexOf('.');

                        // A dot at index 0, or no dot at all (-1), leaves both
                        // NavigationPropertyName and AggregateMember unchanged.
                        if (lastDot > 0)
                        {
                            this.NavigationPropertyName =
                                PropertyName.Substring(0, lastDot);

                            AggregateMember =
                                PropertyName.Substring(
                                    lastDot + 1, this.PropertyName.Length - (lastDot) - 1);
                        }
                    }
                    else
                    {
                        // With an explicit member, the full path names the navigation property and
                        // the given member is aggregated.
                        NavigationPropertyName = PropertyName;
                        this.AggregateMember = aggregateMember;
                    }
                    break;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Same compare-and-swap subscription loop as the events in QueryDescriptor, so
            // concurrent subscribers are not lost.
            add
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler _propertyChanged = this._propertyChanged;

                do
                {
                    handler2 = _propertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    _propertyChanged = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, handler3, handler2);
                }
                while (_propertyChanged != handler2);
            }
            // Retries until the removal is applied to the delegate list that is actually current.
            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler _propertyChanged = this._propertyChanged;

                do
                {
                    handler2 = _propertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                    _propertyChanged = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, handler3, handler2);
                }
                while (_propertyChanged != handler2);
            }
        }
    }
}

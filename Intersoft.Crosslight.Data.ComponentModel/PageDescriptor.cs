using System;
using System.ComponentModel;
using System.Linq;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// Contains information about the current page and the  number of items 
    /// per page.
    /// </summary>
    public class PageDescriptor : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets a value indicating whether this instance has more items from the 
        /// provider.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this object has more items; otherwise, <c>false</c>.
        /// </value>
        public bool HasMoreItems
        {
            // True when items remain beyond the current page. Example: PageIndex 1, PageSize 20,
            // TotalItemCount 45 gives 45 > 40, so true; with 40 it is false. A PageSize of zero
            // makes this true whenever any items exist.
            get { return TotalItemCount > ((PageIndex + 1) * PageSize); }
        }

        DateTime? lastQueryDate;
        /// <summary>
        /// Gets or sets the last query date (the last time a query was performed, this doesn't refer to the actual 
        /// date when new data was obtained from the provider.
        /// </summary>
        /// <value>
        /// The last query date.
        /// </value>
        public DateTime? LastQueryDate
        {
            get { return lastQueryDate; }
            set
            {
                // Assigning the same value raises no event, so it also triggers no requery.
                if (lastQueryDate != value)
                {
                    lastQueryDate = value;
                    OnPropertyChanged("LastQueryDate");
                }
            }
        }

        int pageIndex;
        /// <summary>
        /// Gets or sets the index of the page.
        /// </summary>
        /// <value>
        /// The index of the page.
        /// </value>
        public int PageIndex
        {
            get { return pageIndex; }
            set
            {
                // Only a real change reaches OnPropertyChanged, so setting the current page again
                // does not start a new query.
                if (pageIndex != value)
                {
                    pageIndex = value;
                    OnPropertyChanged("PageIndex");
                }
            }
        }

        int pageSize;
        /// <summary>
        /// Gets or sets the size of the page (the number of items).
        /// </summary>
        /// <value>
        /// The size of the page.
        /// </value>
        public int PageSize
        {
            get { return pageSize; }
            set
            {
                if (pageSize != value)
                {
                    pageSize = value;
                    OnPropertyChanged("PageSize");
                }
            }
        }

        int totalItemCount;
        /// <summary>
        /// Gets or sets the total number of items available from the provider.
        /// </summary>
        /// <value>
        /// The total item count.
        /// </value>
        public int TotalItemCount
        {
            get { return totalItemCount; }
            set
            {
                // TotalItemCount is normally filled from query results; it raises PropertyChanged
                // but is excluded from requery below.
                if (totalItemCount != value)
                {
                    totalItemCount = value;
                    OnPropertyChanged("TotalItemCount");
                }
            }
        }

        internal QueryDescriptor QueryDescriptor { get; set; }

        /// <summary>
        /// This property is used to avoid raising query change events.
        /// </summary>
        internal bool SuspendNotification { get; set; }

        #region INotifyPropertyChanged implementation
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when when a property value has changed.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));

            // TotalItemCount is excluded because it reports a query result; requerying on it would
            // loop each time results arrive. LastQueryDate is not excluded, so setting it to a new
            // value does raise a page query change unless notification is suspended.
            if (!SuspendNotification && (propertyName != "TotalItemCount"))
                RaiseQueryChanged();

        }
        #endregion

        internal void RaiseQueryChanged()
        {
            // Without an owning QueryDescriptor, property changes are reported only through
            // PropertyChanged.
            if (QueryDescriptor != null)
                QueryDescriptor.OnQueryChanged(new QueryChangedEventArgs 
                { 
                    Action = QueryChangedAction.Page
                });
        }
    }
}

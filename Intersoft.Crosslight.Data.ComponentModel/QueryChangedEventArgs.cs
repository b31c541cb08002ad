using System;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// Provides data for the DataSource.QueryChanged event.
    /// </summary>
    public class QueryChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the action (paging, filter or sort) tha has been requested.
        /// </summary>
        /// <value>
        /// The action that has been requested.
        /// </value>
        public QueryChangedAction Action { get; set; }
    }
}

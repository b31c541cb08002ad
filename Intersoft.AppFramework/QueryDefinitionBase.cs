using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Represents a definition of a query that is primarily composed
    /// by criteria and selection properties.
    /// </summary>
    public abstract class QueryDefinitionBase : Intersoft.AppFramework.Models.ModelBase, IQueryDefinition
    {
        #region Fields

        /// <summary>
        /// Represents the instance <see cref="Intersoft.Crosslight.Data.ComponentModel.QueryDescriptor"/>
        /// associated with this query.
        /// </summary>
        private QueryDescriptor _queryDescriptor;

        #endregion

        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="QueryDefinitionBase"/> class.
        /// </summary>
        public QueryDefinitionBase()
            : base() { }

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Gets the <see cref="Intersoft.Crosslight.Data.ComponentModel.QueryDescriptor"/>
        /// instance used in the execution of the query.
        /// </summary>
        /// <returns>
        /// Returns an instance of <see cref="Intersoft.Crosslight.Data.ComponentModel.QueryDescriptor"/>.
        /// </returns>
        public abstract QueryDescriptor GetQueryDescriptor();

        #endregion

        #region Virtual Convenience Methods

        /// <summary>
        /// Gets a <see cref="Intersoft.Crosslight.Data.ComponentModel.QueryDescriptor"/> instance
        /// generated with the given properties found in the current object instance.
        /// </summary>
        /// <returns>Returns a <see cref="Intersoft.Crosslight.Data.ComponentModel.QueryDescriptor"/> instance
        /// generated with the given properties found in the current object instance.</returns>
        protected virtual QueryDescriptor GetBaseQueryDescriptor()
        {
            // Created once and reused. Each call clears and rebuilds the same instance, so a
            // descriptor returned earlier changes when this runs again.
            if (_queryDescriptor == null)
            {
                _queryDescriptor = new QueryDescriptor();
                _queryDescriptor.SuspendQueryChanged = true;
            }

            // Clearing all four collections keeps filters and sorts from an earlier call from
            // carrying over.
            _queryDescriptor.Includes.Clear();
            _queryDescriptor.Selects.Clear();
            _queryDescriptor.FilterDescriptors.Clear();
            _queryDescriptor.SortDescriptors.Clear();

            // A null or empty SortExpression leaves the query unsorted.
            if (!string.IsNullOrEmpty(this.SortExpression))
            { 
                _queryDescriptor.SortDescriptors.Parse(this.SortExpression);
            }

            return _queryDescriptor;
        }

        /// <summary>
        /// Adds a filter to the <see cref="Intersoft.Crosslight.Data.ComponentModel.QueryDescriptor"/> instance
        /// that will be used for executing a query.
        /// </summary>
        /// <param name="propertyName">The name of the property to be filtered.</param>
        /// <param name="op">The <see cref="Intersoft.Crosslight.Data.ComponentModel.FilterOperator"/> value used in the filtering.</param>
        /// <param name="value">The value of the filter.</param>
        protected virtual void AddFilter(string propertyName, FilterOperator op, object value)
        {
            // AddFilter writes to the field directly, so GetBaseQueryDescriptor must run first;
            // otherwise the field is still null. Null values and values whose ToString is empty
            // are skipped. For example, "" adds no filter, while 0 becomes "0" and is kept.
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                return;
            }

            _queryDescriptor.FilterDescriptors.Add(new FilterDescriptor(propertyName, op, value));
        }

        #endregion

        #region IQueryDefinition Implementation

        /// <summary>
        /// Gets or sets the sort expression of the query.
        /// </summary>
        public virtual string SortExpression { get; set; }

        /// <summary>
        /// Gets or sets the filter scope of the query.
        /// </summary>
        public virtual string FilterScope { get; set; }

        /// <summary>
        /// Gets or sets the filter query of the query.
        /// </summary>
        public virtual string FilterQuery { get; set; }

        /// <summary>
        /// Gets or sets the query target for this query.
        /// </summary>
        public virtual QueryTarget QueryTarget { get; set; }

        #endregion
    }
}

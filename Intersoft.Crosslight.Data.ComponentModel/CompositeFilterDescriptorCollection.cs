using System.Collections;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// The filters of a query, joined with "and" (or "or"); it can also stand as one filter inside another collection.
    /// </summary>
    [CollectionDataContract]
    public class CompositeFilterDescriptorCollection : FilterDescriptorCollection, IFilterDescriptor, ICompositeFilter
    {
        private FilterCompositionLogicalOperator _logicalOperator;

        public FilterCompositionLogicalOperator LogicalOperator
        {
            get { return this._logicalOperator; }
            set
            {
                if (value != this._logicalOperator)
                {
                    this._logicalOperator = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("LogicalOperator"));
                }
            }
        }

        /// <summary>Gets or sets the query that the filters belong to.</summary>
        public QueryDescriptor QueryDescriptor { get; set; }

        IList ICompositeFilter.Filters
        {
            get { return this; }
        }

        /// <summary>
        /// Returns the condition that the item meets all filters (or any of them, as the logical operator says).
        /// </summary>
        public Expression CreateFilterExpression(Expression instance)
        {
            Expression body = null;
            foreach (IFilterDescriptor filter in this)
            {
                Expression condition = filter.CreateFilterExpression(instance);
                body = body == null ? condition : FilterDescriptorExpressionBuilderBase.ComposeExpressions(body, condition, this.LogicalOperator);
            }

            return body ?? Expression.Constant(true);
        }
    }
}

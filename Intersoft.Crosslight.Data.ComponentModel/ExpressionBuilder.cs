using System;
using System.Linq.Expressions;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// Builds expressions over items of one type: the base of member access and body builders, and the builder of the
    /// filter lambda of a collection of filters.
    /// </summary>
    public class ExpressionBuilder
    {
        private readonly CompositeFilterDescriptorCollection _filterDescriptors;
        private ParameterExpression _parameterExpression;

        protected ExpressionBuilder(Type itemType)
        {
            this.ItemType = itemType;
            this.Options = new ExpressionBuilderOptions();
        }

        /// <summary>
        /// Makes a builder of the filter lambda of a collection of filters over the given item parameter.
        /// </summary>
        public ExpressionBuilder(ParameterExpression parameterExpression, CompositeFilterDescriptorCollection filterDescriptors)
            : this(parameterExpression.Type)
        {
            this._parameterExpression = parameterExpression;
            this._filterDescriptors = filterDescriptors;
        }

        public Type ItemType { get; private set; }

        public ExpressionBuilderOptions Options { get; private set; }

        /// <summary>
        /// Gets the parameter that stands for the item (made on first use when none was given).
        /// </summary>
        public ParameterExpression ParameterExpression
        {
            get { return this._parameterExpression ?? (this._parameterExpression = Expression.Parameter(this.ItemType, "item")); }
            protected set { this._parameterExpression = value; }
        }

        /// <summary>
        /// Returns the lambda that is true for the items that meet every filter of the collection (or any of them, as its logical operator says).
        /// </summary>
        public LambdaExpression CreateFilterExpression()
        {
            Expression body = null;
            if (this._filterDescriptors != null)
            {
                foreach (IFilterDescriptor filter in this._filterDescriptors)
                {
                    FilterDescriptorExpressionBuilderBase.InitializeOptions(filter, this.Options);
                    Expression condition = filter.CreateFilterExpression(this.ParameterExpression);
                    body = body == null ? condition : FilterDescriptorExpressionBuilderBase.ComposeExpressions(body, condition, this._filterDescriptors.LogicalOperator);
                }
            }

            return Expression.Lambda(body ?? Expression.Constant(true), this.ParameterExpression);
        }
    }
}

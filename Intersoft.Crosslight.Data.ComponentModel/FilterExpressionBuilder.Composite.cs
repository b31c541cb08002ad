using System.Linq.Expressions;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// The part of the filter expression builder that builds the filter lambda of a whole collection of filters.
    /// </summary>
    internal partial class FilterExpressionBuilder
    {
        private readonly ParameterExpression _parameterExpression;
        private readonly CompositeFilterDescriptorCollection _filterDescriptors;

        internal FilterExpressionBuilder(ParameterExpression parameterExpression, CompositeFilterDescriptorCollection filterDescriptors)
        {
            this._parameterExpression = parameterExpression;
            this._filterDescriptors = filterDescriptors;
            this.Options = new ExpressionBuilderOptions();
        }

        /// <summary>
        /// Returns the lambda that is true for the items that meet the filters of the collection.
        /// </summary>
        internal LambdaExpression CreateFilterExpression()
        {
            ExpressionBuilder builder = new ExpressionBuilder(this._parameterExpression, this._filterDescriptors);
            builder.Options.CopyFrom(this.Options);
            return builder.CreateFilterExpression();
        }
    }
}

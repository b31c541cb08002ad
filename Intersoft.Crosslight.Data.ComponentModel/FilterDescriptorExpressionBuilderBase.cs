using System.Linq.Expressions;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// The base of the builders of the condition of a composite filter.
    /// </summary>
    internal abstract class FilterDescriptorExpressionBuilderBase : BodyExpressionBuilder
    {
        protected FilterDescriptorExpressionBuilderBase(ParameterExpression parameterExpression, ICompositeFilter compositeFilterDescription)
            : base(parameterExpression)
        {
            this.CompositeFilterDescription = compositeFilterDescription;
        }

        protected ICompositeFilter CompositeFilterDescription { get; private set; }

        /// <summary>
        /// Joins two conditions with "and" or "or".
        /// </summary>
        internal static Expression ComposeExpressions(Expression left, Expression right, FilterCompositionLogicalOperator logicalOperator)
        {
            return logicalOperator == FilterCompositionLogicalOperator.Or ? Expression.OrElse(left, right) : Expression.AndAlso(left, right);
        }

        /// <summary>
        /// Gives a filter the options of this builder.
        /// </summary>
        protected void InitilializeExpressionBuilderOptions(IFilter filter)
        {
            InitializeOptions(filter, this.Options);
        }

        internal static void InitializeOptions(object filter, ExpressionBuilderOptions options)
        {
            IDescription description = filter as IDescription;
            if (description != null && description.ExpressionBuilderOptions != null)
                description.ExpressionBuilderOptions.CopyFrom(options);
        }
    }
}

/*
 * Abstract base that wraps a body supplied by a subclass into a one-parameter lambda, for use as a
 * filter predicate over items of the parameter's type.
 */
using System.Linq.Expressions;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    // QueryExpressionBuilder.BodyExpressionBuilder.cs
    internal abstract class BodyExpressionBuilder : ExpressionBuilder
    {
        internal abstract Expression CreateBodyExpression();

        protected BodyExpressionBuilder(ParameterExpression parameterExpression)
            : base(parameterExpression.Type) => ParameterExpression = parameterExpression;

        /// <summary>
        /// The lambda reuses the stored parameter instance, which the body must also reference.
        /// </summary>
        internal LambdaExpression CreateFilterExpression() =>
            Expression.Lambda(CreateBodyExpression(), new[] { this.ParameterExpression });
    }
}

/*
 * Turns one filter description into an expression that compares a left and a right operand,
 * picking the node type from the description's operator. The six ordering and equality operators
 * map to plain Expression binary nodes. Text and membership operators throw NotSupportedException
 * here and are virtual so that a subclass can supply them. The description and options are fixed
 * once the builder is constructed, since both setters are private.
 */
using System;
using System.Linq.Expressions;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    // QueryExpressionBuilder.FilterExpressionBuilder.cs
    internal partial class FilterExpressionBuilder
    {
        private IFilterValue description;
        private ExpressionBuilderOptions options;

        /// <summary>
        /// No null check is done, so a null description fails only later, when CreateExpression
        /// reads its Operator.
        /// </summary>
        internal FilterExpressionBuilder(IFilterValue description)
        {
            this.Description = description;
            this.Options = new ExpressionBuilderOptions();
        }

        internal IFilterValue Description
        {
            get => this.description;
            private set => this.description = value;
        }

        internal ExpressionBuilderOptions Options
        {
            get => this.options;
            private set => this.options = value;
        }

        /// <summary>
        /// IsNullOrEmpty shares the equality path, so here it becomes plain left == right. For
        /// example, IsGreaterThan with left x.Age and right constant 18 yields x.Age &gt; 18. Any
        /// operator value not listed throws InvalidOperationException.
        /// </summary>
        internal virtual Expression CreateExpression(Expression left, Expression right) =>
            this.Description.Operator switch
            {
                FilterOperator.IsLessThan => this.GenerateLessThan(left, right),
                FilterOperator.IsLessThanOrEqualTo => this.GenerateLessThanEqual(left, right),
                FilterOperator.IsEqualTo or FilterOperator.IsNullOrEmpty => this.GenerateEqual(left, right),
                FilterOperator.IsNotEqualTo => this.GenerateNotEqual(left, right),
                FilterOperator.IsGreaterThanOrEqualTo => this.GenerateGreaterThanEqual(left, right),
                FilterOperator.IsGreaterThan => this.GenerateGreaterThan(left, right),
                FilterOperator.StartsWith => this.GenerateStartsWith(left, right),
                FilterOperator.EndsWith => this.GenerateEndsWith(left, right),
                FilterOperator.Contains => this.GenerateContains(left, right),
                FilterOperator.DoesNotContain => this.GenerateDoesNotContain(left, right),
                FilterOperator.IsContainedIn => this.GenerateIsContainedIn(left, right),
                _ => throw new InvalidOperationException(),
            };

        /// <summary>
        /// There is no general form for this operator, so it always throws unless overridden.
        /// </summary>
        internal virtual Expression GenerateContains(Expression left, Expression right) => throw new NotSupportedException();

        internal virtual Expression GenerateDoesNotContain(Expression left, Expression right) => throw new NotSupportedException();

        internal virtual Expression GenerateEndsWith(Expression left, Expression right) => throw new NotSupportedException();

        /// <summary>
        /// Expression.Equal needs matching operand types with a defined equality, so int against
        /// int? throws InvalidOperationException.
        /// </summary>
        internal virtual Expression GenerateEqual(Expression left, Expression right) => Expression.Equal(left, right);

        /// <summary>
        /// Ordering nodes need an ordering operator for the operand type; string has none, so
        /// strings fail here unless a subclass overrides this.
        /// </summary>
        internal virtual Expression GenerateGreaterThan(Expression left, Expression right) => Expression.GreaterThan(left, right);

        internal virtual Expression GenerateGreaterThanEqual(Expression left, Expression right) => Expression.GreaterThanOrEqual(left, right);

        internal virtual Expression GenerateIsContainedIn(Expression left, Expression right) => throw new NotSupportedException();

        internal virtual Expression GenerateLessThan(Expression left, Expression right) => Expression.LessThan(left, right);

        internal virtual Expression GenerateLessThanEqual(Expression left, Expression right) => Expression.LessThanOrEqual(left, right);

        internal virtual Expression GenerateNotEqual(Expression left, Expression right) => Expression.NotEqual(left, right);

        internal virtual Expression GenerateStartsWith(Expression left, Expression right) => throw new NotSupportedException();
    }
}

using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// Builds the conditions of string filters; without case sensitivity both sides are compared in lower case.
    /// </summary>
    internal class StringFilterExpressionBuilder : FilterExpressionBuilder
    {
        private static readonly MethodInfo ToLowerMethod = typeof(string).GetMethod("ToLowerInvariant", Type.EmptyTypes);
        private static readonly MethodInfo StartsWithMethod = typeof(string).GetMethod("StartsWith", new[] { typeof(string) });
        private static readonly MethodInfo EndsWithMethod = typeof(string).GetMethod("EndsWith", new[] { typeof(string) });
        private static readonly MethodInfo ContainsMethod = typeof(string).GetMethod("Contains", new[] { typeof(string) });
        private static readonly MethodInfo IsNullOrEmptyMethod = typeof(string).GetMethod("IsNullOrEmpty", new[] { typeof(string) });

        internal StringFilterExpressionBuilder(IFilterValue description)
            : base(description)
        {
        }

        internal override Expression CreateExpression(Expression left, Expression right)
        {
            if (this.Description.Operator == FilterOperator.IsNullOrEmpty)
                return Expression.Call(IsNullOrEmptyMethod, left);

            return base.CreateExpression(left, right);
        }

        internal override Expression GenerateEqual(Expression left, Expression right)
        {
            return Expression.Equal(this.Adjust(left), this.Adjust(right));
        }

        internal override Expression GenerateNotEqual(Expression left, Expression right)
        {
            return Expression.NotEqual(this.Adjust(left), this.Adjust(right));
        }

        internal override Expression GenerateStartsWith(Expression left, Expression right)
        {
            return this.Call(StartsWithMethod, left, right);
        }

        internal override Expression GenerateEndsWith(Expression left, Expression right)
        {
            return this.Call(EndsWithMethod, left, right);
        }

        internal override Expression GenerateContains(Expression left, Expression right)
        {
            return this.Call(ContainsMethod, left, right);
        }

        internal override Expression GenerateDoesNotContain(Expression left, Expression right)
        {
            return Expression.Not(this.Call(ContainsMethod, left, right));
        }

        internal override Expression GenerateIsContainedIn(Expression left, Expression right)
        {
            return this.Call(ContainsMethod, right, left);
        }

        internal override Expression GenerateGreaterThan(Expression left, Expression right)
        {
            return Expression.GreaterThan(this.Compare(left, right), Expression.Constant(0));
        }

        internal override Expression GenerateGreaterThanEqual(Expression left, Expression right)
        {
            return Expression.GreaterThanOrEqual(this.Compare(left, right), Expression.Constant(0));
        }

        internal override Expression GenerateLessThan(Expression left, Expression right)
        {
            return Expression.LessThan(this.Compare(left, right), Expression.Constant(0));
        }

        internal override Expression GenerateLessThanEqual(Expression left, Expression right)
        {
            return Expression.LessThanOrEqual(this.Compare(left, right), Expression.Constant(0));
        }

        private Expression Compare(Expression left, Expression right)
        {
            MethodInfo compare = typeof(string).GetMethod("Compare", new[] { typeof(string), typeof(string), typeof(StringComparison) });
            return Expression.Call(compare, left, right, Expression.Constant(this.Description.IsCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Calls a string method on the target; a null target gives false.
        /// </summary>
        private Expression Call(MethodInfo method, Expression target, Expression argument)
        {
            Expression adjustedTarget = this.Adjust(target);
            Expression call = Expression.Call(adjustedTarget, method, this.Adjust(argument));
            return Expression.AndAlso(Expression.NotEqual(target, Expression.Constant(null, typeof(string))), call);
        }

        private Expression Adjust(Expression value)
        {
            if (this.Description.IsCaseSensitive)
                return value;

            ConstantExpression constant = value as ConstantExpression;
            if (constant != null)
                return Expression.Constant(constant.Value != null ? ((string)constant.Value).ToLowerInvariant() : null, typeof(string));

            return Expression.Condition(Expression.Equal(value, Expression.Constant(null, typeof(string))),
                Expression.Constant(null, typeof(string)), Expression.Call(value, ToLowerMethod));
        }
    }
}

using System;
using System.Linq.Expressions;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    // QueryExpressionBuilder.MemberAccessExpressionBuilder.cs
    /// <summary>
    /// Built-in expression builder supporting various
    /// member access expressions.
    /// </summary>
    internal abstract class MemberAccessExpressionBuilder : ExpressionBuilder
    {
        /// <summary>
        /// Stores the name of the member to access.
        /// </summary>
        private readonly string memberName;

        /// <summary>
        /// Creates the expression to use for the member access.
        /// </summary>
        /// <returns>Returns the member access expression.</returns>
        protected abstract Expression CreateMemberAccessExpressionOverride();

        /// <summary>
        /// Initializes a new instance of the <see cref="MemberAccessExpressionBuilder"/> class.
        /// </summary>
        /// <param name="itemType">The type of elements being queried.</param>
        /// <param name="memberName">The name of the member to access.</param>
        protected MemberAccessExpressionBuilder(Type itemType, string memberName) : base(itemType) => this.memberName = memberName;

        /// <summary>
        /// Gets the name of the member this builder
        /// refers to.
        /// </summary>
        internal string MemberName => this.memberName;

        /// <summary>
        /// Creates the lambda expression matching this builder.
        /// </summary>
        /// <returns>Returns the lambda expression matching this builder.</returns>
        internal LambdaExpression CreateLambdaExpression() =>
            Expression.Lambda(CreateMemberAccessExpression(), new[] { this.ParameterExpression });

        /// <summary>
        /// Creates the expression that represents the member access.
        /// </summary>
        /// <returns>Returns the expression that represents the member access.</returns>
        internal Expression CreateMemberAccessExpression() => string.IsNullOrEmpty(this.memberName)
                    ? this.ParameterExpression
                    : this.CreateMemberAccessExpressionOverride();
    }
}

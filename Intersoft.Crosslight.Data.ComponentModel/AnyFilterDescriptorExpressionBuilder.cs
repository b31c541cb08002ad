/*
 * Builds a LINQ predicate that is true when any element of a collection navigation property passes
 * the composite's child filters. The constructor finds the navigation property on the item type
 * and takes its element type from the first generic argument. CreateBodyExpression then builds the
 * child filters into a lambda over one element parameter. It walks the dotted navigation path from
 * the outer item parameter and wraps the result as Queryable.AsQueryable(...).Any(lambda),
 * negating it when asked. The element parameter is named from a static ParameterIndex that is
 * shared by every instance; Clear resets it and MoveParameterIndex advances it.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    internal class AnyFilterDescriptorExpressionBuilder : FilterDescriptorExpressionBuilderBase
    {
        /// <summary>
        /// Created lazily by AnyParameterExpression and then reused, so every child filter and the
        /// lambda share one parameter.
        /// </summary>
        private ParameterExpression _anyParameterExpression;

        public AnyFilterDescriptorExpressionBuilder(ParameterExpression parameterExpression, ICompositeFilter compositeFilterDescription)
            : base(parameterExpression, compositeFilterDescription)
        {
            // When the composite is not an AnyFilterDescriptor, ChildType stays null and
            // CreateBodyExpression returns null.
            this.AnyFilterDescription = compositeFilterDescription as AnyFilterDescriptor;

            if (this.AnyFilterDescription != null)
            {
                this.ChildPropertyInfo = this.ItemType.GetNestedProperty(this.AnyFilterDescription.NavigationProperty);
                if (this.ChildPropertyInfo != null)
                    this.ChildType = this.ChildPropertyInfo.PropertyType.GetGenericArguments().FirstOrDefault();
            }
        }

        private AnyFilterDescriptor AnyFilterDescription { get; set; }

        private System.Reflection.PropertyInfo ChildPropertyInfo { get; set; }

        /// <summary>
        /// Static, so all builders read and change the same counter.
        /// </summary>
        internal static int ParameterIndex { get; set; }

        private Type ChildType { get; set; }

        protected internal ParameterExpression AnyParameterExpression
        {
            // The name is fixed on first read, so with ParameterIndex at 2 it stays "any2" even if
            // the index moves later.
            get { return this._anyParameterExpression ?? (this._anyParameterExpression = Expression.Parameter(this.ChildType, "any" + AnyFilterDescriptorExpressionBuilder.ParameterIndex)); }
        }
        
        internal Expression CreateBodyExpressionCore()
        {
            Expression bodyExpression = null;
            // Each child filter is built against the element parameter, so its property names
            // resolve on the element type, not on the outer item.
            foreach (IFilter navigationFilter in this.CompositeFilterDescription.Filters)
            {
                InitilializeExpressionBuilderOptions(navigationFilter);

                Expression filterExpression
                    = navigationFilter.CreateFilterExpression(this.AnyParameterExpression);

                // Folds left to right with the composite's operator: filters A, B, C become
                // Compose(Compose(A, B), C).
                if (bodyExpression == null)
                    bodyExpression = filterExpression;
                else
                    bodyExpression = FilterDescriptorExpressionBuilderBase.ComposeExpressions(bodyExpression, filterExpression, this.CompositeFilterDescription.LogicalOperator);
            }

            // With no child filters the body is constant true, so Any then matches any collection
            // that is not empty.
            if (bodyExpression == null)
                return Expression.Constant(true);

            return bodyExpression;
        }

        internal override Expression CreateBodyExpression()
        {
            Type type = this.ChildType;
            if (type != null)
            {
                LambdaExpression bodyLambdaExpression
                    = Expression.Lambda(this.CreateBodyExpressionCore(), new ParameterExpression[] { this.AnyParameterExpression });

                Expression expression = this.ParameterExpression;
                // A path such as "Customer.Orders" becomes item.Customer.Orders, one member access
                // per segment.
                foreach (var p in this.AnyFilterDescription.NavigationProperty.Split('.'))
                    expression = Expression.PropertyOrField(expression, p);

                // Takes the first one-argument AsQueryable and closes it over the element type, so
                // the collection can feed Queryable.Any.
                System.Reflection.MethodInfo asQueryableMethod
                    = typeof(Queryable).GetMethods()
                                       .Where(x => x.Name == "AsQueryable" && x.GetParameters().Length == 1)
                                       .FirstOrDefault()
                                       .MakeGenericMethod(this.ChildType);

                MethodCallExpression asQueryableExpression
                    = Expression.Call(asQueryableMethod, expression);

                // The two-argument Any is the predicate overload; its lambda is quoted because
                // Queryable takes expression trees.
                System.Reflection.MethodInfo anyMehod
                    = typeof(Queryable).GetMethods()
                                       .Where(x => x.Name == "Any" && x.GetParameters().Length == 2)
                                       .FirstOrDefault()
                                       .MakeGenericMethod(this.ChildType);

                MethodCallExpression anyExpression
                    = Expression.Call(anyMehod, asQueryableExpression, Expression.Quote(bodyLambdaExpression));

                // Negation gives Not(Any(...)), which is true only when no element matches.
                return this.AnyFilterDescription.IsNegation ? (Expression)Expression.Not(anyExpression) : anyExpression;
            }

            return null;
        }

        internal static void Clear()
        {
            AnyFilterDescriptorExpressionBuilder.ParameterIndex = 0;
        }

        internal static void MoveParameterIndex()
        {
            AnyFilterDescriptorExpressionBuilder.ParameterIndex++;
        }
    }
}

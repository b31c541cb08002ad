using System;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// Builds the condition of a filter on one member (a property path of the item) against a value.
    /// </summary>
    internal class FilterDescriptorBuilder : BodyExpressionBuilder
    {
        private readonly FilterDescriptor _descriptor;

        internal FilterDescriptorBuilder(ParameterExpression parameterExpression, FilterDescriptor descriptor)
            : base(parameterExpression)
        {
            this._descriptor = descriptor;
        }

        internal override Expression CreateBodyExpression()
        {
            if (string.IsNullOrEmpty(this._descriptor.PropertyName))
                return Expression.Constant(true);

            Expression member = this.ParameterExpression;
            Expression notNull = null;
            foreach (string name in this._descriptor.PropertyName.Split('.'))
            {
                if (this.Options.LiftMemberAccessToNull && !member.Type.IsValueType && member != this.ParameterExpression)
                {
                    Expression check = Expression.NotEqual(member, Expression.Constant(null, member.Type));
                    notNull = notNull == null ? check : Expression.AndAlso(notNull, check);
                }

                member = Expression.PropertyOrField(member, name);
            }

            FilterExpressionBuilder builder = FilterExpressionBuilderFactory.Create(this._descriptor, member.Type);
            Expression value = CreateValueExpression(this._descriptor.Value, member.Type, this._descriptor.Operator);
            Expression left = member;

            Type underlying = Nullable.GetUnderlyingType(member.Type);
            if (underlying != null && value.Type == member.Type && this._descriptor.Operator != FilterOperator.IsEqualTo && this._descriptor.Operator != FilterOperator.IsNotEqualTo)
            {
                Expression hasValue = Expression.Property(member, "HasValue");
                notNull = notNull == null ? hasValue : Expression.AndAlso(notNull, hasValue);
                left = Expression.Property(member, "Value");
                value = Expression.Convert(value, underlying);
            }

            Expression condition = builder.CreateExpression(left, value);
            return notNull == null ? condition : Expression.AndAlso(notNull, condition);
        }

        private static Expression CreateValueExpression(object value, Type memberType, FilterOperator filterOperator)
        {
            if (value == FilterValue.UnsetValue)
                value = null;

            if (filterOperator == FilterOperator.IsContainedIn && memberType == typeof(string))
                return Expression.Constant(value != null ? Convert.ToString(value, CultureInfo.InvariantCulture) : null, typeof(string));

            if (value == null)
                return Expression.Constant(null, memberType.IsValueType && Nullable.GetUnderlyingType(memberType) == null ? typeof(object) : memberType);

            Type target = Nullable.GetUnderlyingType(memberType) ?? memberType;
            object converted = value;
            if (!target.IsInstanceOfType(value))
            {
                if (target.IsEnum)
                    converted = value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, value);
                else if (target == typeof(Guid))
                    converted = Guid.Parse(Convert.ToString(value, CultureInfo.InvariantCulture));
                else
                    converted = Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            }

            return Expression.Constant(converted, memberType);
        }
    }
}

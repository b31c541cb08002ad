/*
 * Picks the filter builder by the compared value's type: only string gets the string-specific
 * builder.
 */
using System;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    // QueryExpressionBuilder.FilterExpressionBuilderFactory.cs
    internal class FilterExpressionBuilderFactory
    {
        internal static FilterExpressionBuilder Create(IFilterValue description, Type type)
        {
            // The match is exact, so a null type falls through to the general builder.
            if (type == typeof(string))
            {
                return new StringFilterExpressionBuilder(description);
            }
            else
            {
                return new FilterExpressionBuilder(description);
            }
        }
    }
}

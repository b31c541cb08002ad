using System.Linq.Expressions;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.Crosslight.Internal
{
    /// <summary>
    /// Builds the condition of an "any" filter: some related item of a navigation property meets the inner filters.
    /// </summary>
    internal class AnyExpression
    {
        private readonly AnyFilterDescriptorExpressionBuilder _builder;

        internal AnyExpression(ParameterExpression parameterExpression, AnyFilterDescriptor descriptor)
        {
            this._builder = new AnyFilterDescriptorExpressionBuilder(parameterExpression, descriptor);
        }

        internal ExpressionBuilderOptions Options
        {
            get { return this._builder.Options; }
        }

        internal Expression CreateBodyExpression()
        {
            return this._builder.CreateBodyExpression();
        }

        /// <summary>
        /// Gives the next "any" filter a parameter name of its own.
        /// </summary>
        internal static void MoveParameterIndex()
        {
            AnyFilterDescriptorExpressionBuilder.MoveParameterIndex();
        }
    }
}

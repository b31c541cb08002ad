using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    // QueryExpressionBuilder.FunctionData.cs
    /// <summary>
    /// Stores the function and its arguments.
    /// </summary>
    internal class FunctionData : CallData
    {
        /// <summary>
        /// Stores the arguments for the called function.
        /// </summary>
        private readonly ReadOnlyCollection<object> arguments;

        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionData"/> class.
        /// </summary>
        /// <param name="arguments">The arguments of the called function.</param>
        internal FunctionData(IEnumerable<object> arguments) => this.arguments = arguments.ToReadOnlyCollection();

        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionData"/> class.
        /// </summary>
        /// <param name="arguments">The arguments of the called function.</param>
        internal FunctionData(params object[] arguments) : this((IEnumerable<object>)arguments)
        {
        }

        /// <summary>
        /// Gets the arguments for the called function.
        /// </summary>
        internal ReadOnlyCollection<object> Arguments => this.arguments;
    }
}

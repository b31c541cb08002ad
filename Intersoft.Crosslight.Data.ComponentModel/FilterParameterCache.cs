namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// The shared state of filter building: the numbering of the parameters of "any" sub-filters.
    /// </summary>
    internal static class FilterParameterCache
    {
        /// <summary>
        /// Starts the numbering again, before a filter is built.
        /// </summary>
        internal static void Clear()
        {
            AnyFilterDescriptorExpressionBuilder.Clear();
        }
    }
}

namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// Operator used to join the child filters of a composite.
    /// </summary>
    public enum FilterCompositionLogicalOperator
    {
        /// <summary>
        /// &amp;&amp;
        /// </summary>
        And,

        /// <summary>
        /// ||
        /// </summary>
        Or
    }
}

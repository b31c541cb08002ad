namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// How nulls in composite foreign keys match; Default equals Simple, value 0.
    /// </summary>
    public enum NullMatch
    {
        Simple = 0,

        Partial,

        Full,

        /// <summary>
        /// Same as Simple.
        /// </summary>
        Default = Simple
    }
}

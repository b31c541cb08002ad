namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// Text comparison rule; Default shares value 0 with Binary.
    /// </summary>
    public enum Collation
    {
        Binary = 0,

        NoCase,

        RTrim,

        /// <summary>
        /// Same as Binary.
        /// </summary>
        Default = 0
    }
}

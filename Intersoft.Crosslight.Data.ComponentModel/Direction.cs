namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// Sort direction; Default shares value 0 with Asc.
    /// </summary>
    public enum Direction
    {
        Asc = 0,

        Desc,

        /// <summary>
        /// Same as Asc.
        /// </summary>
        Default = Asc
    }
}

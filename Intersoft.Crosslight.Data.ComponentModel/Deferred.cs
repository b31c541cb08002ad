namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// When a constraint is checked; Default equals Immediate, not value 0.
    /// </summary>
    public enum Deferred
    {
        Deferred = 0,

        Immediate,

        /// <summary>
        /// Same as Immediate.
        /// </summary>
        Default = Immediate
    }
}

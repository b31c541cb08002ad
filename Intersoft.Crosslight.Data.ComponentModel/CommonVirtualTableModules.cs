namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// Common virtual table modules.
    /// </summary>
    public static class CommonVirtualTableModules
    {
        /// <summary>
        /// Represents "fts3" module.
        /// </summary>
        public const string Fts3 = "FTS3";

        /// <summary>
        /// Repesents "fts4" module.
        /// </summary>
        public const string Fts4 = "FTS4";
    }
}

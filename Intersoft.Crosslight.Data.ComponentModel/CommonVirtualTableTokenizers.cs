namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// Common virtual table tokenizers.
    /// </summary>
    public static class CommonVirtualTableTokenizers
    {
        /// <summary>
        /// Represents "icu" tokenizer.
        /// </summary>
        public const string Icu = "icu";

        /// <summary>
        /// Repesetns "porter" tokenizer.
        /// </summary>
        public const string Porter = "porter";

        /// <summary>
        /// Represetns "simple" tokenizer.
        /// </summary>
        public const string Simple = "simple";

        /// <summary>
        /// Represents "unicode61" tokenizer.
        /// </summary>
        public const string Unicode61 = "unicode61";
    }
}

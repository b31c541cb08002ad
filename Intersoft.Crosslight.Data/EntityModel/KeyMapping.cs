namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Represents a structure used as a temporary auto generated key associated
    /// with some entities used in a context operation.
    /// </summary>
    public class KeyMapping
    {
        /// <summary>
        /// Gets or sets the name of the entity type.
        /// </summary>
        /// <value>
        /// The name of the entity type.
        /// </value>
        public string EntityTypeName { get; set; }

        /// <summary>
        /// Gets or sets the real key value.
        /// </summary>
        /// <value>
        /// The real.
        /// </value>
        public int RealValue { get; set; }

        /// <summary>
        /// Gets or sets the temporary key value.
        /// </summary>
        /// <value>
        /// The temporary.
        /// </value>
        public int TempValue { get; set; }
    }
}

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Represents a select mode.
    /// </summary>
    public enum SelectMode
    {
        /// <summary>
        /// Entity is the default value.
        /// </summary>
        Entity,
        StoredProcedure,
        NamedQuery
    }
}

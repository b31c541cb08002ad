namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// An object whose changes are tracked, and whose tracking can be suspended.
    /// </summary>
    public interface ITrackChanges
    {
        /// <summary>Gets or sets whether changes are not tracked for now.</summary>
        bool SuspendTrackChanges { get; set; }
    }
}

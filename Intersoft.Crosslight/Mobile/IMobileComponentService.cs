namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// A device service that works for an owner (the view, view model or context that uses it).
    /// </summary>
    public interface IMobileComponentService : IService
    {
        /// <summary>
        /// Sets the owner that the service works for.
        /// </summary>
        void SetOwner(object owner);

        /// <summary>
        /// Returns whether the device supports the service.
        /// </summary>
        bool IsSupported();
    }
}

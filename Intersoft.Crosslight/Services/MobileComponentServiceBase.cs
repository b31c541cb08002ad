using System;
using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.Services
{
    /// <summary>
    /// The part that device services share: the owner they work for, a one-time initialization and disposal.
    /// </summary>
    public abstract class MobileComponentServiceBase : IMobileComponentService, IDisposable
    {
        private bool _isInitialized;
        private bool _isDisposed;

        /// <summary>
        /// Gets the owner that the service works for (a view, view model or context).
        /// </summary>
        protected object Owner { get; private set; }

        /// <summary>
        /// Sets the owner that the service works for.
        /// </summary>
        public virtual void SetOwner(object owner)
        {
            this.Owner = owner;
        }

        /// <summary>
        /// Returns whether the device supports the service.
        /// </summary>
        public virtual bool IsSupported()
        {
            return true;
        }

        /// <summary>
        /// Runs <see cref="OnInitialize"/> the first time it is called.
        /// </summary>
        protected void Initialize()
        {
            if (this._isInitialized)
                return;

            this._isInitialized = true;
            this.OnInitialize();
        }

        /// <summary>
        /// Prepares the service; runs once, on the first <see cref="Initialize"/>.
        /// </summary>
        protected virtual void OnInitialize()
        {
        }

        public void Dispose()
        {
            if (this._isDisposed)
                return;

            this._isDisposed = true;
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases what the service holds.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                this.Owner = null;
        }
    }
}

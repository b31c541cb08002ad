/*
 * Creates and owns a matched core context and view context for one IViewContext. It links the two
 * to each other, hands them out through IContext's generic getters, and disposes both together.
 */
using System;

namespace Intersoft.Crosslight.Android.Infrastructure
{
    internal class Context<TViewContext, TCoreContext> : IContext, IDisposable where TViewContext : ViewContext, new() where TCoreContext : CoreContext, new()
    {
        private TCoreContext core;
        private TViewContext view;

        internal Context(IViewContext context)
        {
            // Both halves share the same IViewContext and hold a reference to each other, so
            // either one can reach the other.
            this.Core = new TCoreContext();
            this.Core.Context = context;

            this.View = new TViewContext();
            this.View.Context = context;

            this.Core.ViewContext = this.View;
            this.View.CoreContext = this.Core;
        }

        internal TCoreContext Core
        {
            get { return core; }
            private set { core = value; }
        }

        internal TViewContext View
        {
            get { return view; }
            private set { view = value; }
        }

        #region IDisposable Members

        public void Dispose()
        {
            // The core is disposed before the view, and only if it implements IDisposable.
            IDisposable coreDisposable = this.Core as IDisposable;
            
            if (coreDisposable != null)
                coreDisposable.Dispose();
            
            // Like the core, the view is disposed only when it implements IDisposable.
            IDisposable viewDisposable = this.View as IDisposable;
            
            if (viewDisposable != null)
                viewDisposable.Dispose();
        }

        #endregion

        #region IContext Members

        CContext IContext.GetCoreContext<CContext>()
        {
            // Returns null when the core is not of the requested type.
            return this.Core as CContext;
        }

        VContext IContext.GetViewContext<VContext>()
        {
            // Returns null when the view is not of the requested type.
            return this.View as VContext;
        }

        #endregion      
    }
}

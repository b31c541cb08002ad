// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.Content
{
    public partial class ContextWrapper : global::Android.Content.Context
    {
        Context mBase;

        public ContextWrapper() { }
        public ContextWrapper(Context @base) { mBase = @base; }
        protected ContextWrapper(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Context BaseContext => mBase;
        protected virtual void AttachBaseContext(Context @base)
        {
            if (mBase != null) throw new InvalidOperationException("Base context already set");
            mBase = @base;
        }
        internal void AttachBase(Context @base) { if (mBase == null) AttachBaseContext(@base); }

        public override Context ApplicationContext => mBase != null && mBase != this ? mBase.ApplicationContext : base.ApplicationContext;
    }
}

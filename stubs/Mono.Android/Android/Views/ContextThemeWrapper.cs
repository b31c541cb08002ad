// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.Views
{
    public partial class ContextThemeWrapper : global::Android.Content.ContextWrapper
    {
        public ContextThemeWrapper() { }
        public ContextThemeWrapper(global::Android.Content.Context @base, int themeResId) : base(@base) { if (themeResId != 0) SetTheme(themeResId); }
        protected ContextThemeWrapper(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

    }
}

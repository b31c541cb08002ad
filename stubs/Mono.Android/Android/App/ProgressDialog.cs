// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;

namespace Android.App
{
    public partial class ProgressDialog : global::Android.App.AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }
        public ProgressDialog(Context context, int theme) : base(context, theme) { }
        protected ProgressDialog(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

    }
}

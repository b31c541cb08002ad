// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Lang.Ref
{
    [Register ("java/lang/ref/WeakReference", DoNotGenerateAcw = true)]
    public partial class WeakReference : global::Java.Lang.Object
    {
        readonly System.WeakReference target;

        public WeakReference (Java.Lang.Object referent)
        {
            target = new System.WeakReference (referent);
        }

        public Java.Lang.Object Get () => target.Target as Java.Lang.Object;

        public void Clear () => target.Target = null;
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Database
{
    public partial class DataSetObserver : global::Java.Lang.Object
    {
        public DataSetObserver() { }
        protected DataSetObserver(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual void OnChanged() { }
        public virtual void OnInvalidated() { }
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Widget
{
    public partial class TextView : global::Android.Views.View
    {
        public partial class BufferType : global::Java.Lang.Object
        {
        }
        public partial class EditorActionEventArgs : global::Java.Lang.Object
        {
        }
        public partial interface IOnEditorActionListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
    }
}

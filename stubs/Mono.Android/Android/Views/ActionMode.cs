// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    public partial class ActionMode : global::Java.Lang.Object
    {
        public partial interface ICallback : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Text
{
    public partial interface IInputFilter : Android.Runtime.IJavaObject, System.IDisposable
    {
        global::Java.Lang.ICharSequence FilterFormatted(global::Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }
}

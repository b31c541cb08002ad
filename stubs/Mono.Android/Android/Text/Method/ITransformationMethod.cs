// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Text.Method
{
    public partial interface ITransformationMethod : Android.Runtime.IJavaObject, System.IDisposable
    {
        global::Java.Lang.ICharSequence GetTransformationFormatted(global::Java.Lang.ICharSequence source, global::Android.Views.View view);
    }
}

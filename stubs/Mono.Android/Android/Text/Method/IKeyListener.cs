// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Text.Method
{
    public partial interface IKeyListener : Android.Runtime.IJavaObject, System.IDisposable
    {
        global::Android.Text.InputTypes InputType { get; }
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content
{
    public partial interface IDialogInterfaceOnCancelListener : Android.Runtime.IJavaObject, System.IDisposable
    {
        void OnCancel(IDialogInterface dialog);
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Widget
{
    public partial interface ICheckable : Android.Runtime.IJavaObject, System.IDisposable
    {
        bool Checked { get; set; }
        void Toggle();
    }
}

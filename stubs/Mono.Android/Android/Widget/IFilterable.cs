// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Widget
{
    public partial interface IFilterable : Android.Runtime.IJavaObject, System.IDisposable
    {
        Filter Filter { get; }
    }
}

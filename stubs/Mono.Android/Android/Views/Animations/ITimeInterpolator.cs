// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views.Animations
{
    public partial interface ITimeInterpolator : Android.Runtime.IJavaObject, System.IDisposable
    {
        float GetInterpolation(float input);
    }
}

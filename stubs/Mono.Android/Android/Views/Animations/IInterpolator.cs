// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views.Animations
{
    public partial interface IInterpolator : ITimeInterpolator
    {
    }
}

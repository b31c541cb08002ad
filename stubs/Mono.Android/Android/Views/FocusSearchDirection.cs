// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    [System.Flags]
    public enum FocusSearchDirection
    {
        Backward = 1,
        Forward = 2,
        Left = 17,
        Up = 33,
        Right = 66,
        Down = 130
    }
}

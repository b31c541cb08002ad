// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    public enum DescendantFocusability
    {
        BeforeDescendants = 131072,
        AfterDescendants = 262144,
        BlockDescendants = 393216
    }
}

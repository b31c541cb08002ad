// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Widget
{
    public enum ChoiceMode
    {
        None = 0,
        Single = 1,
        Multiple = 2,
        MultipleModal = 3
    }
}

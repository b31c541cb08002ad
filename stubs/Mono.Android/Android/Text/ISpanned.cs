// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Text
{
    public partial interface ISpanned : global::Java.Lang.ICharSequence
    {
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Text.Style
{
    public abstract partial class CharacterStyle : global::Java.Lang.Object
    {
    }
}

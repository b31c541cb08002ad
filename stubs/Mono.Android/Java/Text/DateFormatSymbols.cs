// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Java.Text
{
    public partial class DateFormatSymbols : global::Java.Lang.Object
    {
    }
}

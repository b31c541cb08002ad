// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V7.Widget
{
    public partial class AppCompatCheckBox : global::Android.Widget.CheckBox
    {
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics
{
    public partial class Paint : global::Java.Lang.Object
    {
        public partial class Cap : global::Java.Lang.Object
        {
        }
        public partial class Join : global::Java.Lang.Object
        {
        }
    }
}

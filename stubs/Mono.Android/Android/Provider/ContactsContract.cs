// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Provider
{
    public partial class ContactsContract : global::Java.Lang.Object
    {
        public partial class Contacts : global::Java.Lang.Object
        {
        }
        public partial class Data : global::Java.Lang.Object
        {
        }
    }
}

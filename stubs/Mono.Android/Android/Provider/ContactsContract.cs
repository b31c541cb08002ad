// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The device has no contacts provider: queries on these URIs find nothing.
namespace Android.Provider
{
    public partial class ContactsContract : global::Java.Lang.Object
    {
        public partial class Contacts : global::Java.Lang.Object
        {
            public static global::Android.Net.Uri ContentUri { get; } = global::Android.Net.Uri.Parse("content://com.android.contacts/contacts");
        }
        public partial class RawContacts : global::Java.Lang.Object
        {
            public static global::Android.Net.Uri ContentUri { get; } = global::Android.Net.Uri.Parse("content://com.android.contacts/raw_contacts");
        }
        public partial class Data : global::Java.Lang.Object
        {
            public static global::Android.Net.Uri ContentUri { get; } = global::Android.Net.Uri.Parse("content://com.android.contacts/data");
        }
    }
}

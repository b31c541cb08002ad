// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Preferences
{
    public partial class PreferenceManager : global::Java.Lang.Object
    {
        public static global::Android.Content.ISharedPreferences GetDefaultSharedPreferences(global::Android.Content.Context context)
            => context.GetSharedPreferences(context.PackageName + "_preferences", global::Android.Content.FileCreationMode.Private);
    }
}

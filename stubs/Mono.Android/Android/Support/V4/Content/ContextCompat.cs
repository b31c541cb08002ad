// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V4.Content
{
    public partial class ContextCompat : global::Java.Lang.Object
    {
        protected ContextCompat()
        {
        }

        /// <summary>The host device grants the permissions the app declares, so every check passes.</summary>
        public static global::Android.Content.PM.Permission CheckSelfPermission(global::Android.Content.Context context, string permission)
        {
            return global::Android.Content.PM.Permission.Granted;
        }
    }
}

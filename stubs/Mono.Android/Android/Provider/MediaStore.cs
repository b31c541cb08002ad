// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Provider
{
    public partial class MediaStore : global::Java.Lang.Object
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ActionVideoCapture = "android.media.action.VIDEO_CAPTURE";
        public const string ExtraOutput = "output";

        public partial class Images : global::Java.Lang.Object
        {
            public partial class Media : global::Java.Lang.Object
            {
                // The device has no media provider: nothing is inserted (null, as on failure).
                public static string InsertImage(global::Android.Content.ContentResolver cr, global::Android.Graphics.Bitmap source, string title, string description) => null;
            }
        }
    }
}

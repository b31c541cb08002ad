// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    // The platform's defaults at density 1.
    public partial class ViewConfiguration : global::Java.Lang.Object
    {
        private static readonly ViewConfiguration instance = new ViewConfiguration();
        private ViewConfiguration() { }
        public static ViewConfiguration Get(global::Android.Content.Context context) { return instance; }
        public int ScaledTouchSlop { get { return 8; } }
        public int ScaledMinimumFlingVelocity { get { return 50; } }
        public int ScaledMaximumFlingVelocity { get { return 8000; } }
        public int ScaledPagingTouchSlop { get { return 16; } }
        public static int LongPressTimeout { get { return 500; } }
        public static int TapTimeout { get { return 100; } }
    }
}

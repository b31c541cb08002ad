// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    // The window manager service of the stand-in's one screen.
    internal sealed class WindowManagerImpl : global::Java.Lang.Object, IWindowManager
    {
        public static readonly WindowManagerImpl Instance = new WindowManagerImpl();
        private readonly Display display = new Display();
        private WindowManagerImpl() { }
        public Display DefaultDisplay { get { return display; } }
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views.InputMethods
{
    // No keyboard: it records whether the soft input was asked to show.
    public partial class InputMethodManager : global::Java.Lang.Object
    {
        public static readonly InputMethodManager Instance = new InputMethodManager();
        internal InputMethodManager() { }
        public bool IsSoftInputShown { get; private set; }
        public bool IsActive { get { return true; } }
        public bool IsAcceptingText { get { return IsSoftInputShown; } }
        public bool ShowSoftInput(View view, ShowFlags flags) { IsSoftInputShown = true; return true; }
        public void ShowSoftInputFromInputMethod(global::Android.OS.IBinder token, ShowFlags flags) { IsSoftInputShown = true; }
        public bool HideSoftInputFromWindow(global::Android.OS.IBinder windowToken, HideSoftInputFlags flags) { bool was = IsSoftInputShown; IsSoftInputShown = false; return was; }
        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) { IsSoftInputShown = !IsSoftInputShown; }
        public bool IsActiveView(View view) { return view != null && view.IsFocused; }
    }
}

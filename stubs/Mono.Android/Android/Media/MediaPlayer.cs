// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The device has no audio output: a started sound completes at once (its listener runs on the UI thread).
namespace Android.Media
{
    public partial class MediaPlayer : global::Java.Lang.Object
    {
        IOnCompletionListener completion;
        bool released;

        public static MediaPlayer Create(global::Android.Content.Context context, int resid) => new MediaPlayer();

        public virtual bool IsPlaying => false;
        public virtual void SetOnCompletionListener(IOnCompletionListener listener) => completion = listener;
        public virtual void Start()
        {
            if (released) throw new global::System.InvalidOperationException("MediaPlayer released");
            var l = completion;
            if (l != null) global::Android.App.ActivityThread.Post(() => l.OnCompletion(this));
        }
        public virtual void Stop() { }
        public virtual void Release() { released = true; completion = null; }

        public partial interface IOnCompletionListener : Android.Runtime.IJavaObject, System.IDisposable
        {
            void OnCompletion(MediaPlayer mp);
        }
    }
}

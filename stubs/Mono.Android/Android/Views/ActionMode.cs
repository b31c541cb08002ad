// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Android.Views
{
    // A contextual action mode: its callback is asked to create and prepare the menu; Finish destroys it.
    public partial class ActionMode : global::Java.Lang.Object
    {
        private readonly ICallback callback;
        public ActionMode(global::Android.Content.Context context, ICallback callback)
        {
            this.callback = callback;
            Menu = new SimpleMenu(context);
            MenuInflater = new MenuInflater(context);
        }
        protected ActionMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public IMenu Menu { get; private set; }
        public MenuInflater MenuInflater { get; private set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public global::Java.Lang.Object Tag { get; set; }
        public bool IsFinished { get; private set; }
        public static ActionMode Current { get; private set; }

        // Starts the mode: false when the callback declines it.
        public bool Start()
        {
            if (callback != null && !callback.OnCreateActionMode(this, Menu)) return false;
            Current = this;
            Invalidate();
            return true;
        }
        public void Invalidate() { if (callback != null) callback.OnPrepareActionMode(this, Menu); }
        public bool ClickItem(IMenuItem item) { return callback != null && callback.OnActionItemClicked(this, item); }
        public void Finish()
        {
            if (IsFinished) return;
            IsFinished = true;
            if (Current == this) Current = null;
            if (callback != null) callback.OnDestroyActionMode(this);
        }

        public partial interface ICallback : IJavaObject, IDisposable
        {
            bool OnActionItemClicked(ActionMode mode, IMenuItem item);
            bool OnCreateActionMode(ActionMode mode, IMenu menu);
            void OnDestroyActionMode(ActionMode mode);
            bool OnPrepareActionMode(ActionMode mode, IMenu menu);
        }
    }
}

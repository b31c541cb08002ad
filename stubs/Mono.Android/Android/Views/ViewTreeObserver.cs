// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
    // Global layout listeners run when the host (or the platform after showing a screen) calls DispatchOnGlobalLayout.
    public partial class ViewTreeObserver : global::Java.Lang.Object
    {
        private readonly List<IOnGlobalLayoutListener> listeners = new List<IOnGlobalLayoutListener>();
        internal ViewTreeObserver() { }
        public bool IsAlive { get { return true; } }
        public event EventHandler GlobalLayout;
        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener) { listeners.Add(listener); }
        public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener victim) { listeners.Remove(victim); }
        public void RemoveGlobalOnLayoutListener(IOnGlobalLayoutListener victim) { listeners.Remove(victim); }
        public void DispatchOnGlobalLayout()
        {
            foreach (var l in listeners.ToArray()) l.OnGlobalLayout();
            var h = GlobalLayout; if (h != null) h(this, EventArgs.Empty);
        }

        public partial interface IOnGlobalLayoutListener : IJavaObject, IDisposable
        {
            void OnGlobalLayout();
        }
    }
}

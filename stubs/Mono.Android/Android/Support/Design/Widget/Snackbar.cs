// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A snackbar shown is recorded in Shown, newest last, so the host prints it (TakeShown hands each over once, as for
// toasts) and can press its action (ClickAction) as a user would.
using System;
using System.Collections.Generic;
using Android.Views;

namespace Android.Support.Design.Widget
{
    public partial class Snackbar : global::Java.Lang.Object
    {
        public const int LengthShort = -1;
        public const int LengthLong = 0;

        private static readonly List<Snackbar> shown = new List<Snackbar>();
        private static readonly List<Snackbar> untaken = new List<Snackbar>();

        private global::Android.Views.View.IOnClickListener actionListener;

        private Snackbar(global::Android.Views.View view, string text, int duration)
        {
            View = view;
            Text = text;
            Duration = duration;
        }

        /// <summary>Stand-in: the snackbars shown so far, oldest first, for the host.</summary>
        public static IReadOnlyList<Snackbar> Shown
        {
            get
            {
                lock (shown)
                    return shown.ToArray();
            }
        }

        /// <summary>Stand-in: the snackbars shown since the last call, oldest first, for the host to print.</summary>
        public static IReadOnlyList<Snackbar> TakeShown()
        {
            lock (shown)
            {
                var r = untaken.ToArray();
                untaken.Clear();
                return r;
            }
        }

        /// <summary>Stand-in: the message, for the host.</summary>
        public string Text { get; private set; }

        /// <summary>Stand-in: the action's text (null when none), for the host.</summary>
        public string ActionText { get; private set; }

        public int Duration { get; private set; }

        public global::Android.Views.View View { get; private set; }

        public static Snackbar Make(global::Android.Views.View view, string text, int duration)
        {
            if (view == null)
                throw new ArgumentException("No suitable parent found from the given view. Please provide a valid view.");
            return new Snackbar(view, text, duration);
        }

        public Snackbar SetAction(string text, global::Android.Views.View.IOnClickListener listener)
        {
            ActionText = string.IsNullOrEmpty(text) || listener == null ? null : text;
            actionListener = ActionText == null ? null : listener;
            return this;
        }

        public void Show()
        {
            lock (shown)
            {
                shown.Add(this);
                untaken.Add(this);
            }
        }

        /// <summary>Stand-in: presses the action as a user does (its listener).</summary>
        public void ClickAction()
        {
            if (actionListener == null)
                throw new InvalidOperationException("the snackbar has no action");
            actionListener.OnClick(View);
        }
    }
}

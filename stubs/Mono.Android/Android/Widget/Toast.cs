// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    // Shown toasts are recorded in order (Shown) for the host to print.
    public partial class Toast : global::Java.Lang.Object
    {
        private static readonly List<Toast> shown = new List<Toast>();

        public Toast(Context context) { Context = context; }
        public Context Context { get; private set; }
        private string text;
        // The text given, or for a toast with its own view the texts shown in that view.
        public string Text
        {
            get
            {
                if (text != null || View == null) return text ?? "";
                var parts = new List<string>();
                CollectTexts(View, parts);
                return string.Join(" ", parts);
            }
            private set { text = value; }
        }
        private static void CollectTexts(View v, List<string> into)
        {
            if (v == null || v.Visibility != ViewStates.Visible) return;
            var t = v as TextView;
            if (t != null && !string.IsNullOrEmpty(t.Text)) into.Add(t.Text);
            var g = v as ViewGroup;
            if (g != null) for (int i = 0; i < g.ChildCount; i++) CollectTexts(g.GetChildAt(i), into);
        }
        public ToastLength Duration { get; set; }
        public View View { get; set; }
        public GravityFlags Gravity { get; private set; }
        public int XOffset { get; private set; }
        public int YOffset { get; private set; }
        public bool IsCancelled { get; private set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) { return new Toast(context) { Text = text ?? "", Duration = duration }; }
        public static Toast MakeText(Context context, global::Java.Lang.ICharSequence text, ToastLength duration) { return MakeText(context, text == null ? "" : text.ToString(), duration); }
        public static Toast MakeText(Context context, int resId, ToastLength duration) { return MakeText(context, ResourceString(context, resId), duration); }
        public void SetText(string s) { Text = s ?? ""; }
        public void SetText(int resId) { Text = ResourceString(Context, resId); }
        private static string ResourceString(Context context, int resId) { return (context != null ? context.Resources : global::Android.Content.Res.Resources.System).GetString(resId); }
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { Gravity = gravity; XOffset = xOffset; YOffset = yOffset; }
        public virtual void Show() { lock (shown) shown.Add(this); }
        public virtual void Cancel() { IsCancelled = true; }

        // Every toast shown so far, oldest first; TakeShown hands them over once.
        public static IList<Toast> Shown { get { lock (shown) return shown.ToArray(); } }
        public static IList<Toast> TakeShown()
        {
            lock (shown)
            {
                var r = shown.ToArray();
                shown.Clear();
                return r;
            }
        }
        public override string ToString() { return Text; }
    }
}

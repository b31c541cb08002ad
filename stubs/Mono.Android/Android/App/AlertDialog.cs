// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// An alert dialog keeps its message, its three buttons and its list; the host presses them (ClickButton,
// ClickItem) as a user would.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.App
{
    public partial class AlertDialog : global::Android.App.Dialog
    {
        readonly Dictionary<DialogButtonType, (string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new Dictionary<DialogButtonType, (string, EventHandler<DialogClickEventArgs>)>();
        EventHandler<DialogClickEventArgs> itemHandler;

        protected AlertDialog(Context context) : base(context) { }
        protected AlertDialog(Context context, int themeResId) : base(context, themeResId) { }
        protected AlertDialog(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Stand-in: the message shown, for the host.</summary>
        public string MessageText { get; private set; }
        /// <summary>Stand-in: the list adapter of a list dialog, for the host.</summary>
        public global::Android.Widget.IListAdapter ListAdapter { get; private set; }
        /// <summary>Stand-in: the buttons set (which, text), for the host.</summary>
        public IEnumerable<KeyValuePair<DialogButtonType, string>> Buttons { get { foreach (var b in buttons) yield return new KeyValuePair<DialogButtonType, string>(b.Key, b.Value.Text); } }

        public virtual void SetMessage(string message) => MessageText = message;
        public virtual void SetMessage(global::Java.Lang.ICharSequence message) => MessageText = message?.ToString();
        public virtual void SetView(View view) => SetContentView(view);
        public virtual void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler) => buttons[(DialogButtonType)whichButton] = (text, handler);
        internal void SetList(global::Android.Widget.IListAdapter adapter, EventHandler<DialogClickEventArgs> handler) { ListAdapter = adapter; itemHandler = handler; }

        /// <summary>Stand-in: presses a button as a user does (its handler, then the dialog closes).</summary>
        public void ClickButton(DialogButtonType which)
        {
            if (!buttons.TryGetValue(which, out var b)) throw new ArgumentException("no " + which + " button");
            b.Handler?.Invoke(this, new DialogClickEventArgs((int)which));
            Dismiss();
        }

        /// <summary>Stand-in: picks item N of the list as a user does (its handler, then the dialog closes).</summary>
        public void ClickItem(int position)
        {
            itemHandler?.Invoke(this, new DialogClickEventArgs(position));
            Dismiss();
        }

        public partial class Builder : global::Java.Lang.Object
        {
            readonly Context context;
            string title, message;
            View view;
            bool cancelable = true;
            global::Android.Widget.IListAdapter adapter;
            EventHandler<DialogClickEventArgs> adapterHandler;
            readonly List<(DialogButtonType, string, EventHandler<DialogClickEventArgs>)> buttons = new List<(DialogButtonType, string, EventHandler<DialogClickEventArgs>)>();

            public Builder(Context context) { this.context = context; }
            public Builder(Context context, int themeResId) : this(context) { }

            public virtual Context Context => context;
            public virtual Builder SetTitle(string title) { this.title = title; return this; }
            public virtual Builder SetTitle(int titleId) { title = context.GetString(titleId); return this; }
            public virtual Builder SetMessage(string message) { this.message = message; return this; }
            public virtual Builder SetMessage(int messageId) { message = context.GetString(messageId); return this; }
            public virtual Builder SetView(View view) { this.view = view; return this; }
            public virtual Builder SetCancelable(bool cancelable) { this.cancelable = cancelable; return this; }
            public virtual Builder SetAdapter(global::Android.Widget.IListAdapter adapter, EventHandler<DialogClickEventArgs> handler) { this.adapter = adapter; adapterHandler = handler; return this; }
            public virtual Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add((DialogButtonType.Positive, text, handler)); return this; }
            public virtual Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add((DialogButtonType.Negative, text, handler)); return this; }
            public virtual Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add((DialogButtonType.Neutral, text, handler)); return this; }

            public virtual AlertDialog Create()
            {
                var d = new AlertDialog(context);
                if (title != null) d.SetTitle(title);
                if (message != null) d.SetMessage(message);
                if (view != null) d.SetView(view);
                d.SetCancelable(cancelable);
                if (adapter != null || adapterHandler != null) d.SetList(adapter, adapterHandler);
                foreach (var b in buttons) d.SetButton((int)b.Item1, b.Item2, b.Item3);
                return d;
            }

            public virtual AlertDialog Show() { var d = Create(); d.Show(); return d; }
        }
    }
}

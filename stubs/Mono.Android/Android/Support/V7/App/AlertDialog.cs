// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// An alert dialog keeps its message, its buttons and its list; the host presses them (ClickButton, ClickItem) as a
// user would, as it does for the platform's own alert dialog.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.App
{
    public partial class AlertDialog : global::Android.Support.V7.App.AppCompatDialog
    {
        private readonly Dictionary<DialogButtonType, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> buttons = new Dictionary<DialogButtonType, KeyValuePair<string, EventHandler<DialogClickEventArgs>>>();
        private EventHandler<DialogClickEventArgs> itemHandler;

        protected AlertDialog(Context context) : base(context)
        {
        }

        protected AlertDialog(Context context, int themeResId) : base(context, themeResId)
        {
        }

        protected AlertDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>Stand-in: the message shown, for the host.</summary>
        public string MessageText { get; private set; }

        /// <summary>Stand-in: the list adapter of a list dialog, for the host.</summary>
        public IListAdapter ListAdapter { get; private set; }

        /// <summary>Stand-in: the buttons set (which, text), for the host.</summary>
        public IEnumerable<KeyValuePair<DialogButtonType, string>> Buttons
        {
            get
            {
                foreach (var b in buttons)
                    yield return new KeyValuePair<DialogButtonType, string>(b.Key, b.Value.Key);
            }
        }

        public void SetMessage(string message)
        {
            MessageText = message;
        }

        public void SetView(View view)
        {
            SetContentView(view);
        }

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
        {
            buttons[(DialogButtonType)whichButton] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler);
        }

        /// <summary>Stand-in: presses a button as a user does (its handler, then the dialog closes).</summary>
        public void ClickButton(DialogButtonType which)
        {
            KeyValuePair<string, EventHandler<DialogClickEventArgs>> button;
            if (!buttons.TryGetValue(which, out button))
                throw new ArgumentException("no " + which + " button");
            if (button.Value != null)
                button.Value(this, new DialogClickEventArgs((int)which));
            Dismiss();
        }

        /// <summary>Stand-in: picks item N of the list as a user does (its handler, then the dialog closes).</summary>
        public void ClickItem(int position)
        {
            if (itemHandler != null)
                itemHandler(this, new DialogClickEventArgs(position));
            Dismiss();
        }

        public partial class Builder : global::Java.Lang.Object
        {
            private readonly Context context;
            private readonly List<KeyValuePair<DialogButtonType, KeyValuePair<string, EventHandler<DialogClickEventArgs>>>> buttons = new List<KeyValuePair<DialogButtonType, KeyValuePair<string, EventHandler<DialogClickEventArgs>>>>();
            private string title;
            private string message;
            private View view;
            private bool cancelable = true;
            private IListAdapter adapter;
            private EventHandler<DialogClickEventArgs> adapterHandler;

            public Builder(Context context)
            {
                this.context = context;
            }

            public Builder SetTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                this.message = message;
                return this;
            }

            public Builder SetView(View view)
            {
                this.view = view;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                this.cancelable = cancelable;
                return this;
            }

            public Builder SetAdapter(IListAdapter adapter, EventHandler<DialogClickEventArgs> handler)
            {
                this.adapter = adapter;
                adapterHandler = handler;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                return AddButton(DialogButtonType.Positive, text, handler);
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                return AddButton(DialogButtonType.Negative, text, handler);
            }

            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                return AddButton(DialogButtonType.Neutral, text, handler);
            }

            private Builder AddButton(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons.Add(new KeyValuePair<DialogButtonType, KeyValuePair<string, EventHandler<DialogClickEventArgs>>>(which, new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler)));
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context);
                if (title != null)
                    dialog.SetTitle(title);
                if (message != null)
                    dialog.SetMessage(message);
                if (view != null)
                    dialog.SetView(view);
                dialog.SetCancelable(cancelable);
                if (adapter != null || adapterHandler != null)
                {
                    dialog.ListAdapter = adapter;
                    dialog.itemHandler = adapterHandler;
                }
                foreach (var b in buttons)
                    dialog.SetButton((int)b.Key, b.Value.Key, b.Value.Value);
                return dialog;
            }
        }
    }
}

// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A dialog keeps its title, content views and showing state; shown dialogs are listed by the device
// (ActivityThread.ShowingDialogs) so that the host can print them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.App
{
    public partial class Dialog : global::Java.Lang.Object, IDialogInterface
    {
        Window window;
        bool cancelable = true;
        bool created;
        IDialogInterfaceOnCancelListener cancelListener;
        global::Android.OS.Message dismissMessage;

        public Dialog(Context context) : this(context, 0) { }
        public Dialog(Context context, int themeResId) { Context = context; OwnerActivity = context as Activity; }
        protected Dialog(Context context, bool cancelable, EventHandler cancelHandler) : this(context) { this.cancelable = cancelable; if (cancelHandler != null) CancelEvent += cancelHandler; }
        protected Dialog(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; private set; }
        public Activity OwnerActivity { get; set; }
        public virtual bool IsShowing { get; private set; }
        /// <summary>Stand-in: the title set on the dialog, for the host.</summary>
        public string TitleText { get; private set; }
        public virtual Window Window => window ?? (window = new Window(Context));
        public virtual LayoutInflater LayoutInflater => LayoutInflater.From(Context);

        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;
        public event EventHandler ShowEvent;

        public virtual void SetTitle(string title) => TitleText = title;
        public virtual void SetTitle(int titleId) => TitleText = Context?.GetString(titleId);
        public virtual void SetTitle(global::Java.Lang.ICharSequence title) => TitleText = title?.ToString();
        public virtual void SetCancelable(bool flag) => cancelable = flag;
        public virtual void SetCanceledOnTouchOutside(bool cancel) { }
        public virtual void SetOnCancelListener(IDialogInterfaceOnCancelListener listener) => cancelListener = listener;
        public virtual void SetDismissMessage(global::Android.OS.Message msg) => dismissMessage = msg;

        public virtual void SetContentView(int layoutResID) => Window.SetContentView(layoutResID);
        public virtual void SetContentView(View view) => Window.SetContentView(view);
        public virtual void AddContentView(View view, ViewGroup.LayoutParams @params) => Window.AddContentView(view, @params);
        public virtual View FindViewById(int id) => Window.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        protected virtual void OnCreate(global::Android.OS.Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnStop() { }

        public virtual void Create()
        {
            if (created) return;
            created = true;
            OnCreate(null);
        }

        public virtual void Show()
        {
            if (IsShowing) return;
            Create();
            OnStart();
            IsShowing = true;
            Window.Attach();
            ActivityThread.DialogShown(this);
            ShowEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Hide() { }

        public virtual void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            Window.Detach();
            ActivityThread.DialogDismissed(this);
            OnStop();
            DismissEvent?.Invoke(this, EventArgs.Empty);
            if (dismissMessage != null) dismissMessage.SendToTarget();
        }

        public virtual void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            cancelListener?.OnCancel(this);
            Dismiss();
        }

        public virtual void OnBackPressed() { if (cancelable) Cancel(); }

    }
}

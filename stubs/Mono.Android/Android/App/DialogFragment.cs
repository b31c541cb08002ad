// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Show adds the fragment to the manager, makes its dialog (OnCreateDialog), shows it and runs the fragment's
// lifecycle; closing the dialog removes the fragment.
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public partial class DialogFragment : global::Android.App.Fragment
    {
        public DialogFragment() { }
        protected DialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Dialog Dialog { get; private set; }
        public virtual bool Cancelable { get; set; } = true;
        public virtual bool ShowsDialog { get; set; } = true;

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        public virtual void Show(FragmentManager manager, string tag)
        {
            manager.Attach(this, tag);
            Dialog = OnCreateDialog(null);
            var view = OnCreateView(Activity?.LayoutInflater, null, null);
            View = view;
            if (Dialog != null)
            {
                if (view != null) Dialog.SetContentView(view);
                Dialog.OwnerActivity = Activity;
                Dialog.SetCancelable(Cancelable);
                Dialog.CancelEvent += (s, e) => OnCancel(Dialog);
                Dialog.DismissEvent += (s, e) => OnDismiss(Dialog);
            }
            if (view != null) OnViewCreated(view, null);
            OnActivityCreated(null);
            OnStart();
            Dialog?.Show();
            OnResume();
        }

        public virtual void Dismiss()
        {
            if (Dialog != null && Dialog.IsShowing) Dialog.Dismiss();
            else FragmentManager?.Detach(this);
        }
        public virtual void DismissAllowingStateLoss() => Dismiss();

        public virtual void OnCancel(IDialogInterface dialog) { }
        public virtual void OnDismiss(IDialogInterface dialog) => FragmentManager?.Detach(this);

    }
}

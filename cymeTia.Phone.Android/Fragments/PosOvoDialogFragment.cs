/*
 * Shows the dialog layout for PosOvoDialogViewModel in a presenter that ignores outside taps. The
 * dialog goes away only when the view model raises a Close property change. Both constructors set
 * up the presenter, so a dialog rebuilt from a Java handle behaves the same as a new one.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Util;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.AppFramework;

namespace cymeTia.Phone.Android.Fragments
{
    /// <summary>
    /// E-wallet dialog that only the view model can close; outside taps do not dismiss it.
    /// </summary>
    [ImportBinding(typeof(PosYapDialogBindingProvider))]
    public class PosOvoDialogFragment : Intersoft.Crosslight.Android.v7.Fragment<PosOvoDialogViewModel>
    {
        public PosOvoDialogFragment()
        {
            InitializePresenter();
        }

        public PosOvoDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.fragment_pos_ovo_dialog;
            }
        }

        /// <summary>
        /// Runs from each constructor, before any view exists, so the option is set before the
        /// dialog is first shown.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = false;
            });
        }

        /// <summary>
        /// Property names other than Close are handled only by the base class.
        /// </summary>
        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Closing finishes the whole hosting activity, not just the dialog.
            if (e.PropertyName == "Close")
            {
                this.Activity.Finish();
            }
        }
    }
}

/*
 * Hosts the activation view model in a form fragment whose presenter ignores outside taps. Both
 * constructors apply the same presenter setup, and rows in the form are divided by the separator
 * layout below.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Content.Res;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec.ViewModels;

namespace cymeTia.Phone.Android.Fragments
{
    /// <summary>
    /// Activation form; tapping outside does not dismiss it, so the activation step cannot be
    /// skipped that way.
    /// </summary>
    public class ActivationFragment : Intersoft.Crosslight.Android.v7.FormFragment<ActivationViewModel>
    {
        public ActivationFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// This is the path used when the runtime wraps an existing Java object. Without the call
        /// here, a re-created fragment would skip the presenter setting below.
        /// </summary>
        public ActivationFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        public override int SeparatorLayoutId
        {
            get
            {
                return Resource.Layout.ListViewSeparatorView;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
                {
                    o.DismissOnTap = false;
                });
        }
    }
}

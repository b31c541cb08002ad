/*
 * Open-shift form with its own OpenShiftView content layout and bindings from
 * OpenShiftBindingProvider. Both constructors set up the presenter to close on an outside tap and
 * to size the content from percentages rather than fixed pixels.
 */
using Android.OS;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using System;
using System.Drawing;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(OpenShiftBindingProvider))]
    public class OpenShiftFragment : Intersoft.Crosslight.Android.v7.FormFragment<OpenShiftViewModel>
    {
        #region Construction

        public OpenShiftFragment()
        {
            InitializePresenter();
        }

        public OpenShiftFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Properties

        protected override int ContentLayoutId { get { return Resource.Layout.OpenShiftView; } }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                // Width 90 and height 60 are given as content percentages rather than pixel sizes.
                o.PreferredContentPercentage = new Size(90, 60);
            });
        }

        #endregion
    }
}

/*
 * Close-shift form with row separators. Its presenter is configured in the constructor so it
 * closes when tapped outside.
 */
using Android.OS;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec.ViewModels;
using System;

namespace cymeTia.Phone.Android.Fragments
{
    public class CloseShiftFragment : Intersoft.Crosslight.Android.v7.FormFragment<CloseShiftViewModel>
    {
        #region Construction

        public CloseShiftFragment()
        {
            // Both constructors apply the presenter setting, so the fragment behaves the same
            // whether it is created from code or recreated from a Java handle.
            InitializePresenter();
        }

        public CloseShiftFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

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
            });
        }

        #endregion
    }
}

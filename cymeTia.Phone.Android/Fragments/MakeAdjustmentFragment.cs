/*
 * Adjustment form with row separators, shown in a presenter that closes when tapped outside. The
 * presenter is set in both constructors before Initialize runs.
 */
using Android.OS;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec.ViewModels.DialogPresenter;
using System;

namespace cymeTia.Phone.Android.Fragments
{
    public class MakeAdjustmentFragment : Intersoft.Crosslight.Android.v7.FormFragment<MakeAdjustmentViewModel>
    {
        #region Construction

        public MakeAdjustmentFragment()
        {
            // Called from both constructors so either creation path gets the same presenter
            // setting.
            InitializePresenter();
        }

        public MakeAdjustmentFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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

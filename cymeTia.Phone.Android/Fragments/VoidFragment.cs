/*
 * A form fragment bound to VoidViewModel that configures its presenter to dismiss on tap,
 * whichever constructor creates it.
 */
using System;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;

using cyleTec.ViewModels;

namespace cymeTia.Phone.Android.Fragments
{
    public class VoidFragment : Intersoft.Crosslight.Android.v7.FormFragment<VoidViewModel>
    {
        #region Constructors

        public VoidFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// The Android runtime uses this constructor to wrap an existing Java object, and the
        /// parameterless constructor does not run on that path, so the presenter must be configured
        /// here as well.
        /// </summary>
        public VoidFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Properties

        public override int SeparatorLayoutId
        {
            get { return 2130968631; }
        }

        #endregion

        #region Helper Methods

        void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }

        #endregion
    }
}

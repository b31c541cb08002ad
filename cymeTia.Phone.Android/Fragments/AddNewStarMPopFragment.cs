/*
 * Form for adding a Star mPOP device. Its behavior is entirely that of AddNewHardwareFragment,
 * specialized by the AddNewStarMPopViewModel type argument.
 */
using Android.OS;
using cyleTec.Core.ViewModels;
using System;

namespace cymeTia.Phone.Android.Fragments
{
    public class AddNewStarMPopFragment : AddNewHardwareFragment<AddNewStarMPopViewModel>
    {
        #region Construction

        public AddNewStarMPopFragment()
        {
        }

        public AddNewStarMPopFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();
        }

        #endregion
    }
}

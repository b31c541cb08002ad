/*
 * Form for adding a card reader. It takes all of its bar items, presenter settings, transition and
 * save behavior from AddNewHardwareFragment, bound to AddNewCardReaderViewModel.
 */
using Android.OS;
using cyleTec.Core.ViewModels;
using System;

namespace cymeTia.Phone.Android.Fragments
{
    public class AddNewCardReaderFragment : AddNewHardwareFragment<AddNewCardReaderViewModel>
    {
        #region Construction

        public AddNewCardReaderFragment()
        {
        }

        public AddNewCardReaderFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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

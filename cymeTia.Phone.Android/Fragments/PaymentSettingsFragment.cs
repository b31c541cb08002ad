/*
 * Payment settings form. It enters with a new Fade, draws row separators and offers a Save action
 * bar item. OnViewCreated only calls the base.
 */
using System;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.v7;
using cyleTec.ViewModels;
using Android.OS;
using Android.Transitions;

namespace cymeTia.Phone.Android.Fragments
{
    public class PaymentSettingsFragment : FormFragment<PaymentSettingViewModel>
    {
        #region Construction

        public PaymentSettingsFragment()
        {
        }

        public PaymentSettingsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region Properties

        #region Event

        public override Java.Lang.Object EnterTransition => new Fade();

        #endregion
        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            ShowSeparator = true;
            // This Save item is the only action added to the form.
            AddBarItem(new BarItem("SaveButton", CommandItemType.Save));
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }

        #endregion
    }
}

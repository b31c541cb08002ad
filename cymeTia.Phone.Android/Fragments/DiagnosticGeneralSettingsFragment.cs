/*
 * Diagnostic general settings form. It enters with a fade, draws row separators and puts a Save
 * item in the action bar. OnViewCreated adds nothing to the base call.
 */
using System;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.v7;

using Android.OS;
using Android.Transitions;
using cyleTec.ViewModels;

namespace cymeTia.Phone.Android.Fragments
{
    public class DiagnosticGeneralSettingsFragment : FormFragment<DiagnosticGeneralSettingViewModel>
    {
        #region Construction

        public DiagnosticGeneralSettingsFragment()
        {
        }

        public DiagnosticGeneralSettingsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region Properties

        #region Event

        /// <summary>
        /// Each read builds a new Fade instance.
        /// </summary>
        public override Java.Lang.Object EnterTransition => new Fade();

        #endregion

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            ShowSeparator = true;
            // The Save command type marks this bar item as the form's save action.
            AddBarItem(new BarItem("SaveButton", CommandItemType.Save));
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }

        #endregion
    }
}

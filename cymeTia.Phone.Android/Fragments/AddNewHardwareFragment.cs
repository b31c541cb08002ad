/*
 * Shared form base for the add-hardware screens, limited to view models derived from
 * AddNewHardwareViewModel. Initialize sets up the presenter, a fade entry and a Save bar item, and
 * each subclass only picks its view model type.
 */
using Android.OS;
using Android.Transitions;
using cyleTec.Core.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using System;
using System.Drawing;

namespace cymeTia.Phone.Android.Fragments
{
    public class AddNewHardwareFragment<TViewModel> : Intersoft.Crosslight.Android.v7.FormFragment<TViewModel> where TViewModel : AddNewHardwareViewModel
    {
        #region Construction

        public AddNewHardwareFragment() { }

        public AddNewHardwareFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        #region Properties

        /// <summary>
        /// Changes are not committed when the form is dismissed, so the Save bar item added in
        /// Initialize is how an entry gets stored.
        /// </summary>
        protected override bool AutoSaveChangesOnDismiss { get { return false; } }

        protected internal override bool ShowActionBarUpButton { get { return true; } }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            // The presenter takes a 640 by 480 landscape size and closes when tapped outside the
            // content.
            this.ConfigurePresenter(o =>
            {
                {
                    o.PreferredContentSizeLandscape = new Size(640, 480);
                    o.DismissOnTap = true;
                }
            });

            EnterTransition = new Fade();

            AddBarItem(new BarItem("SaveButton", CommandItemType.Save));
        }

        #endregion
    }
}

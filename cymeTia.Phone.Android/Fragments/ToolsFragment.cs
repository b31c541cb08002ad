/*
 * Tools form with row separators. It exposes the shared AppViewModel, resolved from the
 * application container each time the property is read.
 */
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using System;

namespace cymeTia.Phone.Android.Fragments
{
    public class ToolsFragment : Intersoft.Crosslight.Android.v7.FormFragment<ToolsViewModel>
    {
        #region Construction

        public ToolsFragment() { }

        public ToolsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region Properties

        #region Event

        /// <summary>
        /// Each read resolves the view model from the container again, so the fragment keeps no
        /// copy of its own.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        #endregion

        #endregion

        #region Methods

        #region Event

        protected override void Initialize()
        {
            base.Initialize();

            ShowSeparator = true;
        }

        #endregion

        #endregion
    }
}

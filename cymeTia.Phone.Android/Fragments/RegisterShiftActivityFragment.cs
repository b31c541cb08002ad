/*
 * Activity list for a register shift, shown inside the detail screen's tab area and bound through
 * RegisterShiftActivityBindingProvider. Initialize removes padding. Once the view exists, the
 * fragment registers its view model in the application container and turns on separators.
 */
using Android.OS;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using System;
using System.ComponentModel;
using Thickness = Intersoft.Crosslight.Android.v7.ComponentModels.Thickness;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.RegisterShiftActivityBindingProvider))]
    public class RegisterShiftActivityFragment : RecyclerViewFragment<RegisterShiftActivityViewModel>
    {
        #region Construction

        public RegisterShiftActivityFragment()
        {
        }

        public RegisterShiftActivityFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        #region Properties

        protected override int ContentLayoutId { get { return Resource.Layout.RecyclerView; } }

        protected override int ItemLayoutId { get { return Resource.Layout.RegisterShiftActivityItem; } }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            Appearance.Padding = new Thickness(0, 0, 0, 0);
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // Registering the live view model lets other code resolve this same instance from the
            // container. Because registration happens after the view is created, a resolve made
            // earlier does not get this instance.
            Intersoft.AppFramework.Container.Current.RegisterInstance(ViewModel);

            ShowSeparator = true;
        }

        #endregion
    }
}

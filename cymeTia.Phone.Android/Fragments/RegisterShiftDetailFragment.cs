/*
 * Register shift detail screen with its own content, header, footer and item layouts, drawn as
 * grouped cells without padding. When the view is initialized, it adds a
 * RegisterShiftActivityFragment under the RegisterShiftDetailTabControl id, so the activity list
 * appears inside the detail view. After the view is created, it registers its view model in the
 * application container.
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
    [ImportBinding(typeof(cyleTec.RegisterShiftDetailBindingProvider))]
    public class RegisterShiftDetailFragment : RecyclerViewFragment<RegisterShiftDetailViewModel>
    {
        #region Construction

        public RegisterShiftDetailFragment()
        {
        }

        public RegisterShiftDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        /// <summary>
        /// Lets a caller supply the view model directly instead of leaving it to the framework.
        /// </summary>
        public RegisterShiftDetailFragment(RegisterShiftDetailViewModel viewModel) :
            base(viewModel)
        { }

        #endregion

        #region Properties

        protected override int ContentLayoutId { get { return Resource.Layout.RegisterShiftDetailView; } }

        protected override int FooterLayoutId { get { return Resource.Layout.RegisterShiftDetailFooter; } }

        protected override int HeaderLayoutId { get { return Resource.Layout.RegisterShiftDetailHeader; } }

        protected override int ItemLayoutId { get { return Resource.Layout.RegisterShiftDetailItem; } }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            Appearance.Padding = new Thickness(0);
            CellStyle = CellStyle.Grouped;
        }

        protected override void InitializeView()
        {
            base.InitializeView();

            // The key check allows only one activity fragment under the tab control id, so a
            // repeated InitializeView adds no second one.
            if (!Fragments.ContainsKey(Resource.Id.RegisterShiftDetailTabControl))
            {
                Fragments.Add(Resource.Id.RegisterShiftDetailTabControl, new RegisterShiftActivityFragment());
            }
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // Registered after the view exists, so resolving RegisterShiftDetailViewModel from the
            // container afterwards returns this screen's instance.
            Intersoft.AppFramework.Container.Current.RegisterInstance(ViewModel);
        }

        #endregion
    }
}

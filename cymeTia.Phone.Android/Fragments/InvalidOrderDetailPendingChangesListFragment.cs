/*
 * Lists the pending attribute changes of an invalid order detail in a grouped, selectable recycler
 * view, bound through InvalidOrderDetailBindingProvider. Initialize turns on single selection,
 * auto-selects the first item and shows group headers. It then adds Mail and Clear items whose
 * titles come from the localization service.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using cyleTec;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(InvalidOrderDetailBindingProvider))]
    public class InvalidOrderDetailPendingChangesListFragment : RecyclerViewFragment<InvalidOrderDetailPendingChangesListViewModel>
    {
        #region Constructors

        public InvalidOrderDetailPendingChangesListFragment()
        {
        }

        public InvalidOrderDetailPendingChangesListFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region Properties

        protected internal override bool ShowActionBarUpButton
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Each row is inflated from the pending-changes attribute cell layout.
        /// </summary>
        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.cell_pendingchanges_attribute_item;
            }
        }

        #endregion

        #region Override Methods

        protected override void Initialize()
        {
            base.Initialize();
            // Selection mode combined with AutoSelectFirstItem means a row is selected as soon as
            // the list has one, without a tap.
            this.InteractionMode = ListViewInteraction.Select;
            this.AutoSelectFirstItem = true;
            this.ShowGroupHeader = true;
            // ILocalizationService must already be registered with the ServiceProvider when this
            // runs, since the titles are looked up here.
            var localizationService = ServiceProvider.GetService<ILocalizationService>();
            var localizationResource = localizationService.GetResource();

            // ShowAsAction.Never places both Mail and Clear in the overflow menu.
            this.AddBarItem(new BarItem("MailButton", localizationResource.GetString("Mail")) { ShowAsAction = ShowAsAction.Never });

            this.AddBarItem(new BarItem("ClearButton", localizationResource.GetString("Clear")) { ShowAsAction = ShowAsAction.Never });
        }

        #endregion
    }
}

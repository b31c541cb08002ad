/*
 * Lists pending changes in a grouped, selectable recycler view bound through
 * PendingChangesListBindingProvider. Initialize turns on selection, auto-selects the first row,
 * shows group headers and adds a single Mail item to the overflow menu. The Mail title comes from
 * the localization service.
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
    [ImportBinding(typeof(PendingChangesListBindingProvider))]
    public class PendingChangesListFragment : RecyclerViewFragment<PendingChangesListViewModel>
    {
        #region Constructors

        public PendingChangesListFragment()
        {
        }

        public PendingChangesListFragment(IntPtr javaReference, JniHandleOwnership transfer)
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
        /// Each row is inflated from the pending-changes item cell layout.
        /// </summary>
        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.cell_pendingchanges_item;
            }
        }

        #endregion

        #region Override Methods

        protected override void Initialize()
        {
            base.Initialize();
            // With selection mode and AutoSelectFirstItem, the first row is selected automatically
            // once the list has items.
            this.InteractionMode = ListViewInteraction.Select;
            this.AutoSelectFirstItem = true;
            this.ShowGroupHeader = true;
            var localizationService = ServiceProvider.GetService<ILocalizationService>();
            var localizationResource = localizationService.GetResource();

            // The title is looked up by the Mail key, and ShowAsAction.Never keeps the item in the
            // overflow menu.
            this.AddBarItem(new BarItem("MailButton", localizationResource.GetString("Mail")) { ShowAsAction = ShowAsAction.Never });
        }

        #endregion
    }
}

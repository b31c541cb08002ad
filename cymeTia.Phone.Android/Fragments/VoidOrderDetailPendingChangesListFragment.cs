/*
 * Shows the voided order detail pending changes in the diagnostic order template. The list has
 * group headers and an up button, and the first item is selected once it loads. It adds two
 * overflow items, mail and clear, whose titles come from the localization resource.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using ListViewInteraction = Intersoft.Crosslight.Android.ListViewInteraction;

namespace cymeTia.Phone.Android.Fragments
{
    using cyleTec;

    /// <summary>
    /// Represents a RecyclerView fragment.
    /// Check out the link below to learn more about defining layouts:
    /// http://www.intersoft.la/docs/xam/index.html?content=runtimeandroid_uiconcepts_layout.htm
    /// </summary>
    [ImportBinding(typeof(InvalidOrderDetailBindingProvider))]
    public class VoidOrderDetailPendingChangesListFragment : RecyclerViewFragment<VoidedOrderDetailPendingChangesListViewModel>
    {
        #region Constructors

        public VoidOrderDetailPendingChangesListFragment()
        {
        }

        public VoidOrderDetailPendingChangesListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        protected override int ItemLayoutId
        {
            get
            {
                // Each row uses the diagnostic order template, which the invalid order detail
                // binding provider fills.
                return Resource.Layout.Diagnostic_OrderViewTemplate;
            }
        }

        protected internal override bool ShowActionBarUpButton
        {
            get
            {
                // The up arrow is shown, so the screen acts as one pushed from another.
                return true;
            }
        }

        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            InteractionMode = ListViewInteraction.Select;
            // The first row is selected automatically on load, without a tap.
            AutoSelectFirstItem = true;
            ShowGroupHeader = true;

            // The localized resource is read only to title the two menu items added next.
            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();

            // Both items are set to Never, so they appear only in the overflow menu. No click
            // handling for them is written in this fragment.
            AddBarItem(new BarItem("MailButton", resource.GetString("Mail")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("ClearButton", resource.GetString("Clear")) { ShowAsAction = ShowAsAction.Never });
        }
    }
}

/*
 * Builds the side navigation menu as a grouped list with a side-menu header and no group headers.
 * Picking the item of the screen already shown is passed to the view model again. After the view
 * is created, it looks for a sync button in the layout and hooks its long click to show the app's
 * last sync status. It unhooks that handler on dispose.
 */
using System;
using cyleTec.ViewModels;
using Android.OS;
using Intersoft.AppFramework;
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
    [ImportBinding(typeof(NavigationBindingProvider))]
    public class NavigationListFragment : RecyclerViewFragment<NavigationViewModel>
    {
        #region Constructors
        
        public NavigationListFragment()
        {
        }

        public NavigationListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion
        
        #region Overrides

        protected override int HeaderLayoutId
        {
            get
            {
                return Resource.Layout.List_SideMenuHeader;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.List_DiagnosticInfoViewTemplate;
            }
        }

        /// <summary>
        /// Null until OnViewCreated runs, and stays null if the inflated layout has no view with
        /// the SyncButton id.
        /// </summary>
        public global::Android.Widget.Button SyncButton { get; set; }


        /// <summary>
        /// The app view model is resolved from the container on each get and is not stored, so
        /// every access gets whatever instance the container holds.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        protected internal override bool ShowActionBarUpButton {
            get {
                // There is no up arrow, because this list is the top-level menu and not a screen
                // pushed from another one.
                return false;
            }
        }

        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Grouped cells with group headers turned off: the rows are styled as groups, but no
            // header row is drawn above them.
            CellStyle = CellStyle.Grouped;
            InteractionMode = ListViewInteraction.Select;
            ShowGroupHeader = false;
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            // the item of the screen shown, picked again, is passed to the view model again (the menu closes)
            RecyclerView.EnableReselect = true;

            // This runs after base.OnViewCreated, so View has been inflated and the lookup can
            // find the button.
            SyncButton = View.FindViewById<global::Android.Widget.Button>(Resource.Id.SyncButton);
            // The null check lets header layouts without the button work; the handler is only
            // hooked when the button exists.
            if(SyncButton != null)
                SyncButton.LongClick += SyncButton_Click;
        }

        protected override void Dispose(bool disposing)
        {
            // The handler is removed before the base dispose call, while SyncButton is still
            // reachable.
            if (SyncButton != null)
                SyncButton.LongClick -= SyncButton_Click;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Although named Click, it is hooked only to LongClick, so a normal tap does not reach it.
        /// </summary>
        void SyncButton_Click(object sender, EventArgs e)
        {
            AppViewModel.ShowLastSyncStatus();
        }

        #endregion
    }
}

/*
 * Shows the extra-action view model as a grid inside the search template layout, with the
 * more-action binding provider supplying bindings. Unlike the form fragments, its presenter closes
 * on an outside tap, and both constructors apply that setup.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Content.Res;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec.Core.BindingProviders;
using Intersoft.Crosslight;
using iSeller = cyleTec;

namespace cymeTia.Phone.Android.Fragments
{
    /// <summary>
    /// Four-column grid of extra actions whose items can be removed.
    /// </summary>
    [ImportBinding(typeof(iSeller.MoreActionBindingProvider))]
    public class MoreActionFragment : GridViewFragment<iSeller.ViewModels.MoreActionViewModel>
    {
        public MoreActionFragment()
        {
            InitializePresenter();
        }

        public MoreActionFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.GridItemControl_4; }
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.SearchGenericTemplate;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                // An outside tap closes this grid's presenter, so the user can leave the actions
                // without picking one.
                o.DismissOnTap = true;
            });
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Four columns, with an item offset of 6 between cells.
            this.ColumnSize = 4;
            this.ItemOffset = 6;
            // Selection mode lets a tapped action be picked as a selection.
            this.InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.Selection;
            // Remove editing lets the user delete items from the grid.
            this.EditingOptions = Intersoft.Crosslight.Android.EditingOptions.Remove;
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }
    }
}

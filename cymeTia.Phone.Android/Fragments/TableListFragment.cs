/*
 * Lists tables in a searchable list with a search bar button and separators. It is presented as a
 * dialog that a tap outside closes; on tablets it also shows a toolbar and prefers a 500 by 250
 * size in landscape. The hosting activity is finished when the view model raises "Close".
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
using cyleTec.ViewModels.CheckOut;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(TableListBindingProvider))]
    public class TableListFragment : SearchableRecyclerViewFragment<TableListViewModel>
    {
        public TableListFragment()
        {
            InitializePresenter();
        }

        public TableListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.SelectionItemControl; }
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
            // The settings are applied for both constructors, so a screen rebuilt by the Android
            // runtime is presented the same way.
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                if (AndroidUtility.GetDeviceKind() == Intersoft.Crosslight.DeviceKind.Tablet)
                {
                    o.ShowToolbar = true;
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                }
            });
        }

        protected override void Initialize()
        {
            base.Initialize();
            this.InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.Selection;
            // Items can be tapped, but no choice mode is set, so no checked state is kept.
            this.ChoiceInputMode = Intersoft.Crosslight.Android.ChoiceInputMode.None;
            this.CellStyle = CellStyle.StyleDefault;
            // Adds a search button named "SearchButton", which the SearchGenericTemplate layout
            // works with.
            this.AddBarItem(new Intersoft.Crosslight.Android.v7.BarItem("SearchButton", Intersoft.Crosslight.CommandItemType.Search));
            this.ShowSeparator = true;
        }

        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "Close")
            {
                // This finishes the whole hosting activity, not just this fragment.
                this.Activity.Finish();
            }
        }
    }
}

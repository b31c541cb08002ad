/*
 * Shows modifiers in a three-column grid under a tab strip, with one tab for each of the view
 * model's ModifierGroups, labelled by its Name. The view model drives the tabs with
 * property-change notices: "UpdateTab" rebuilds the strip and selects its first tab, and "NextTab"
 * moves to the tab after CurrentGroupIndex. Selecting a tab goes through
 * CustomTabSelectedListener, which asks the view model to LoadModifier at that tab's position.
 */
using System;
using System.Linq;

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
using Intersoft.Crosslight;
using Android.Support.Design.Widget;

using cyleTec.Core.BindingProviders;
using Android.Support.V7.Widget;
using System.ComponentModel;
using cyleTec.ViewModels;
using Intersoft.Crosslight.Android.v7.FormBuilders;
using cyleTec.Converters;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(ModifierListBindingProvider))]
    public class ModifierListFragment : GridViewFragment<ModifierListViewModel>
    {
        public ModifierListFragment()
        {
        }

        public ModifierListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public CustomTabSelectedListener TabListener { get; set; }

        public TabLayout TabLayout { get; set; }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.GridView;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.GridItemControl_2;
            }
        }

        private void GenerateTabItems()
        {
            if (TabLayout != null && ViewModel != null && ViewModel.ModifierGroups != null && ViewModel.ModifierGroups.Count > 0)
            {
                TabLayout.RemoveAllTabs();
                TabLayout.Tab firstTab = null;
                foreach (var item in ViewModel.ModifierGroups)
                {
                    var tab = TabLayout.NewTab();
                    tab.SetText(item.Name);
                    // Tabs are added unselected, so building the strip raises no selection for
                    // each tab; only the single Select below does.
                    TabLayout.AddTab(tab, false);
                }

                if (firstTab == null)
                {
                    // firstTab is still null here, so this always takes the tab at index 0. That
                    // tab exists because ModifierGroups has at least one entry.
                    firstTab = TabLayout.GetTabAt(0);
                }

                if (firstTab != null)
                {
                    // Nothing is selected after RemoveAllTabs, so this selection reaches the
                    // listener, and a rebuilt strip reloads group 0.
                    firstTab.Select();
                }
            }
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            // This runs after base.OnViewCreated so View exists. The content layout must hold a
            // TabLayout with the id tabs, or the listener call below fails on null.
            TabLayout = (TabLayout)View.FindViewById(Resource.Id.tabs);
            TabListener = new CustomTabSelectedListener();
            TabListener.Fragment = this;
            TabListener.ViewModel = ViewModel;
            TabLayout.SetOnTabSelectedListener(TabListener);
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching the listener and clearing its references lets the Java-side listener let
            // go of this fragment and its view model before it is disposed.
            base.Dispose(disposing);
            if (TabLayout != null)
            {
                TabLayout.SetOnTabSelectedListener(null);
            }
            if (TabListener != null)
            {
                TabListener.Fragment = null;
                TabListener.ViewModel = null;
                TabListener.Dispose();
            }
        }

        public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
        {
            public ModifierListViewModel ViewModel { get; set; }

            public ModifierListFragment Fragment { get; set; }

            public void OnTabReselected(TabLayout.Tab tab)
            {
            }

            public void OnTabSelected(TabLayout.Tab tab)
            {
                if (ViewModel != null)
                {
                    // Tab positions match ModifierGroups indexes because the tabs were added in
                    // that order.
                    ViewModel.LoadModifier(tab.Position);
                }
            }

            public void OnTabUnselected(TabLayout.Tab tab)
            {
            }
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Gives single selection in a vertical grid of three columns with no item offset,
            // padded 4 and 8.
            this.InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.Selection;
            this.ChoiceInputMode = Intersoft.Crosslight.Android.ChoiceInputMode.Single;
            this.Orientation = GridView.OrientationVertical;
            this.ColumnSize = 3;
            this.ItemOffset = 0;
            this.Appearance.Padding = new Intersoft.Crosslight.Android.v7.ComponentModels.Thickness(4, 8, 4, 8);
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "UpdateTab")
            {
                GenerateTabItems();
            }

            // Moves on only when a next tab exists. With four tabs and CurrentGroupIndex 2, 4 > 3
            // holds and tab 3 is selected. At index 3, 4 > 4 fails and nothing happens.
            if (e.PropertyName == "NextTab" && TabLayout.TabCount > ViewModel.CurrentGroupIndex + 1)
            {
                TabLayout.GetTabAt(ViewModel.CurrentGroupIndex + 1).Select();
            }
        }

    }
}

/*
 * Hardware list screen with its own content, header, footer and item layouts, bound through
 * HardwareListBindingProvider. Tapping a row navigates, rows can be reordered, and each row has
 * Delete and Connect actions. An action bar item labeled with the localized "ConnectAll" text is
 * added as well.
 */
using Android.OS;
using Android.Transitions;
using cyleTec.Core.BindingProviders;
using cyleTec.Core.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using System;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(HardwareListBindingProvider))]
    public class HardwareListFragment : RecyclerViewFragment<HardwareListViewModel>
    {
        #region Construction

        public HardwareListFragment() { }

        public HardwareListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        #region Properties

        protected override int ContentLayoutId { get { return Resource.Layout.HardwareListView; } }

        public override Java.Lang.Object EnterTransition => new Fade();

        protected override int FooterLayoutId { get { return Resource.Layout.HardwareListViewFooter; } }

        protected override int HeaderLayoutId { get { return Resource.Layout.HardwareListViewHeader; } }

        protected override int ItemLayoutId { get { return Resource.Layout.HardwareListViewItem; } }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Navigation;
            EditingOptions = EditingOptions.Move;

            // Components are set up only after the view exists, with a zero delay.
            InitializeComponentsAfterViewCreated = true;
            InitializeComponentsDelayTimeout = 0;

            // The actions are added only when the collection is empty, so another Initialize run
            // does not add Delete and Connect a second time.
            if (EditActions.Count == 0)
            {
                EditActions.Add(new Intersoft.Crosslight.Android.v7.ComponentModels.EditAction("Delete", true));
                // The Connect action is drawn in opaque green (alpha 255, red 0, green 255, blue
                // 0).
                EditActions.Add(new Intersoft.Crosslight.Android.v7.ComponentModels.EditAction("Connect", global::Android.Graphics.Color.Argb(255, 0, 255, 0)));
            }

            // The bar item text is read from the localization service instead of a literal, so it
            // follows the app's language resources.
            IObservableResource stringResources = ServiceProvider.GetService<ILocalizationService>().GetResource();
            AddBarItem(new BarItem("ConnectButton", stringResources.GetString("ConnectAll")));
        }

        #endregion
    }
}

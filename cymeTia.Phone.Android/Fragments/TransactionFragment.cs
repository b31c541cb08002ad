/*
 * Shows the current order's line items as an editable, reorderable recycler view with a subtotal
 * footer, an overflow menu of order actions and a payment type group child fragment.
 * OrderViewModel and CommerceAppSettings are resolved from the container on each access, so the
 * menu reflects the shared order and settings. Order matters here: InitializeView creates or
 * reuses the PaymentTypeGroupFragment, OnViewCreated then passes it the view mode and sender, and
 * Dispose drops the reference. When the order is completed, preparing the menu clears every bar
 * item. A Close change finishes the activity only in update mode.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Util;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Android.Views;
using cyleTec;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using Android.Widget;
using Android.Content;
using Android.OS;
using System.Linq;
using Android.Graphics;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Views.InputMethods;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using Java.IO;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(TransactionBindingProvider))]
    public class TransactionFragment : RecyclerViewFragment<TransactionViewModel>
    {
        #region Constructors

        public TransactionFragment()
        {
            InitializePresenter();
        }

        public TransactionFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        public TransactionFragment(TransactionViewModel viewModel)
            : base(viewModel)
        {
            InitializePresenter();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Resolved from the container on every access, so the fragment always works with whatever
        /// order view model the container currently returns.
        /// </summary>
        private OrderViewModel OrderViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>();
            }
        }

        /// <summary>
        /// Also resolved on each read, so the fulfil checkbox picks up the latest general settings
        /// whenever the menu is prepared.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            }

        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.fragment_transaction;
            }
        }

        /// <summary>
        /// The footer row uses the cart subtotal cell layout.
        /// </summary>
        protected override int FooterLayoutId
        {
            get
            {
                return Resource.Layout.cell_cartsubtotal_item;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.cell_transaction_item;
            }
        }

        /// <summary>
        /// Holds the child found or created in InitializeView. It is null before that, after
        /// Dispose, or when the registered fragment is of another type.
        /// </summary>
        private PaymentTypeGroupFragment PaymentTypeGroupFragment { get; set; }
        #endregion

        #region Override Methods

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            // For a completed order every bar item is removed, so the fulfil lookup below finds
            // nothing and the base builds the menu from an empty list.
            if ((OrderViewModel.Order != null) && (OrderViewModel.Order.Status == "completed"))
            {
                BarItems.Clear();
            }

            var fulfillOrderButton = BarItems.FirstOrDefault(o => o.Name == "FulfillOrderButton");

            if (fulfillOrderButton != null)
            {
                // The checkbox is refreshed from settings each time the menu is prepared, not only
                // when it is first built, before the base builds the menu from the bar items.
                fulfillOrderButton.IsChecked = CommerceAppSettings.GeneralSettings.FulfillOrderAutomatically;
            }
            base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The base handles the selection first, and its result is returned unchanged; the code
            // below only adds a side effect.
            var isHandled = base.OnOptionsItemSelected(item);

            // FulfillOrderButton is the only item this fragment adds as checkable. This branch
            // copies its checked state into OrderViewModel.FulfillOrderAutomatically.
            if (item.IsCheckable)
            {
                OrderViewModel.FulfillOrderAutomatically = item.IsChecked;
            }

            return isHandled;
        }

        protected override void Initialize()
        {
            base.Initialize();

            var localizationService = ServiceProvider.GetService<ILocalizationService>();
            var localizationResource = localizationService.GetResource();
            // Zero padding lets the list reach the fragment's edges.
            Appearance.Padding = new Thickness(0, 0, 0, 0);
            InteractionMode = ListViewInteraction.SelectAndDrag;
            // Regular editing combined with Reorder, under select-and-drag interaction, lets rows
            // be edited through row actions and moved by dragging.
            EditingOptions = EditingOptions.Regular | EditingOptions.Reorder;
            CellStyle = CellStyle.Subtitle;

            // Actions are added only while the collection is empty, so running Initialize again
            // does not duplicate Delete and Print.
            if (EditActions.Count == 0)
            {
                EditActions.Add(new Intersoft.Crosslight.Android.v7.ComponentModels.EditAction(localizationResource.GetString("DeleteCommand"), true));
                // The Print row action uses the localized Print title and a light green colour.
                EditActions.Add(new Intersoft.Crosslight.Android.v7.ComponentModels.EditAction(localizationResource.GetString("Print"), global::Android.Graphics.Color.LightGreen));
            }

            this.AddBarItem(new BarItem("AddNoteButton", localizationResource.GetString("AddNote")) { ShowAsAction = ShowAsAction.Never });

            this.AddBarItem(new BarItem("EditNoteButton", localizationResource.GetString("EditNote")) { ShowAsAction = ShowAsAction.Never });

            this.AddBarItem(new BarItem("AddCustomerButton", localizationResource.GetString("AddCustomer")) { ShowAsAction = ShowAsAction.Never });

            this.AddBarItem(new BarItem("ChangeCustomerButton", localizationResource.GetString("ChangeCustomer")) { ShowAsAction = ShowAsAction.Never });

            this.AddBarItem(new BarItem("RemoveCustomerButton", localizationResource.GetString("RemoveCustomer")) { ShowAsAction = ShowAsAction.Never });

            this.AddBarItem(new BarItem("PromotionButton", localizationResource.GetString("Promotion")) { ShowAsAction = ShowAsAction.Never });

            // IsCheckable makes this the checkbox that OnPrepareOptionsMenu refreshes from
            // settings and OnOptionsItemSelected writes back to the order view model.
            this.AddBarItem(new BarItem("FulfillOrderButton", localizationResource.GetString("FulfillOrder")) { IsCheckable = true, ShowAsAction = ShowAsAction.Never });
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                // In landscape the presenter requests 60 percent of both width and height.
                o.PreferredContentPercentageLandscape = new Size(60, 60);
            });
        }

        protected override void InitializeView()
        {
            base.InitializeView();
            // A child fragment is made and registered only when the slot is still empty; an
            // earlier registration keeps its instance, which the property then refers to.
            if (!this.Fragments.ContainsKey(Resource.Id.PaymentTypeGroup))
            {
                PaymentTypeGroupFragment = new PaymentTypeGroupFragment(this.ViewModel);
                this.Fragments.Add(Resource.Id.PaymentTypeGroup, PaymentTypeGroupFragment);
            }
            else
            {
                PaymentTypeGroupFragment = this.Fragments[Resource.Id.PaymentTypeGroup] as PaymentTypeGroupFragment;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Cleared after base disposal so this fragment stops referring to the child.
            PaymentTypeGroupFragment = null;
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            // Both checks cover a null PaymentTypeGroupFragment, which occurs when the fragment
            // registered under the slot is not a PaymentTypeGroupFragment and the as cast yields
            // null.
            if(PaymentTypeGroupFragment != null)
                this.PaymentTypeGroupFragment.ViewMode = ViewModel.ViewMode;
            // The child gets the sender view model only when one is set; otherwise its
            // TransactionViewModel is left unchanged.
            if(ViewModel.Sender != null && PaymentTypeGroupFragment != null)
                 this.PaymentTypeGroupFragment.TransactionViewModel = ViewModel.Sender;
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // In any other view mode, a Close change is not acted on here.
            if ((e.PropertyName == "Close") && (this.ViewModel.ViewMode == ViewMode.Update))
            {
                this.Activity.Finish();
            }
        }
        #endregion
    }

}

/*
 * Shows saved carts as a searchable single-choice list, in a presenter that a tap outside
 * dismisses. It closes its activity when the shared OrderViewModel raises CloseRightDrawer. Each
 * constructor configures the presenter. Initialize sets the list behavior and subscribes to
 * OrderViewModel.PropertyChanged, and Dispose removes that subscription. OrderViewModel is
 * resolved from the container on every access, so the unsubscribe reaches the subscribed instance
 * only if the container returns the same one each time.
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
using System.ComponentModel;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(SavedCartBindingProvider))]
    public class SavedCartFragment : SearchableRecyclerViewFragment<SavedCartViewModel>
    {
        public SavedCartFragment()
        {
            InitializePresenter();
        }

        public SavedCartFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer) 
        {
            InitializePresenter();
        }

        /// <summary>
        /// Lets a caller supply the view model directly; it configures the presenter the same way
        /// as the other constructors.
        /// </summary>
        public SavedCartFragment(SavedCartViewModel viewModel)
            : base(viewModel) 
        {
            InitializePresenter();
        }

        protected internal override bool ShowActionBarUpButton
        {
            get
            {
                // No up button is shown; the list closes by an outside tap or through
                // CloseRightDrawer.
                return false;
            }
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.fragment_saved_cart;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.cell_cart_item;
            }
        }

        /// <summary>
        /// Resolved from the container on every read rather than stored in a field.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>();
            }
        }
       
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }

        protected override void Initialize()
        {
            base.Initialize();

            // Selection interaction with single choice lets only one saved cart be chosen at a
            // time.
            this.InteractionMode = ListViewInteraction.Select;
            this.ChoiceInputMode = ChoiceInputMode.Single;
            this.ShowSeparator = true;

            // While subscribed, the shared view model holds a reference to this fragment through
            // the handler until Dispose removes it.
            OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;
        }

        void OrderViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change with this name finishes the host activity, whichever screen raised it on
            // the shared view model.
            if (e.PropertyName == "CloseRightDrawer")
            {
                this.Activity.Finish();                
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes before base disposal so a later CloseRightDrawer does not reach a
            // disposed fragment.
            OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;

            base.Dispose(disposing);
        }
    }

}

/*
 * Shows product variants in a three-column vertical grid with multiple selection, presented as a
 * bottom sheet covering 80 percent of width and height that lifts in and lowers out. The view
 * model drives two actions through property changes: "ScrollToBottom" smoothly scrolls the grid to
 * its last position, and "Close" finishes the hosting activity.
 */
using Android.App;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec.ViewModels;
using Size = System.Drawing.Size;
using System.ComponentModel;
using System.Collections;
using cymeTia.Phone.Android.Fragments;
using cyleTec.Core.BindingProviders;
using cyleTec;


namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(ProductVariantBindingProvider))]
    public class ProductVariantFragment : GridViewFragment<ProductVariantViewModel>
    {
        public ProductVariantFragment()
        {
            InitializePresenter();
        }

        public ProductVariantFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.ProductVariant_GridView; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.ProductVariantListView; }
        }

        protected override void Initialize()
        {
            base.Initialize();            

            this.InteractionMode = ListViewInteraction.Both;

            this.ChoiceInputMode = ChoiceInputMode.Multiple;       

            this.ShowSeparator = true;

            this.Orientation = (int)global::Android.Widget.Orientation.Vertical;

            // Three columns per row in the vertical orientation set above, with no offset between
            // items.
            this.ColumnSize = 3;

            this.ItemOffset = 0;
        }
        
        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {
                settings.DismissOnTap = true;
                // A percentage size, used here instead of the fixed landscape size of the list
                // presenters.
                settings.PreferredContentPercentage = new Size(80, 80);
                settings.PresentationStyle = ContentPresentationStyle.Sheet;
                settings.EdgePresentationPosition = EdgePresentationPosition.Bottom;
                
                settings.EnterTransition = TransitionMode.LiftToTop;
                settings.ExitTransition = TransitionMode.LowerToBottom;
            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "ScrollToBottom")
            {
                this.ScrollToBottom();
            }

            if (e.PropertyName == "Close")
            {
                Activity.Finish();
            }
        }

        /// <summary>
        /// Scrolls to the position counted as variant items plus group items minus one; for
        /// example, 5 variants and 2 groups give position 6. It does nothing when the recycler
        /// view, the items or the group items are missing, when GroupItems is not an IList, or when
        /// there are no variant items.
        /// </summary>
        private void ScrollToBottom()
        {
            if (this.RecyclerView != null && this.ViewModel.Items != null)
            {
                var variantItems = this.ViewModel.Items;
                var groupItems = this.ViewModel.GroupItems as IList;

                if (variantItems != null && groupItems != null && variantItems.Count > 0)
                    this.RecyclerView.SmoothScrollToPosition(variantItems.Count + groupItems.Count - 1);
            }      
        }
    }
}

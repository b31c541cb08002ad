/*
 * Shows payment type groups as a grid of tiles bound to PaymentTypeGroupViewModel and passes the
 * transaction view models it was built with on to that view model. The fragment holds those
 * references until OnViewCreated copies them onto ViewModel, and Dispose clears both copies.
 * OnViewCreated also swaps in a grid layout whose column count follows the item count. The nested
 * adapter sets each tile's container height from the fragment's view height so that about two rows
 * fit. The span lookup lets items of view type 0 take a full row.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec;
using cyleTec.ViewModels;
using cyleTec.Models;
using iSeller = cyleTec;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(PaymentTypeGroupBindingProvider))]
    public class PaymentTypeGroupFragment : GridViewFragment<PaymentTypeGroupViewModel>
    {
        public PaymentTypeGroupFragment()
        {

        }

        public PaymentTypeGroupFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Both properties receive the same instance. Only this constructor supplies a transaction,
        /// so fragments made with the other constructors hand null to the view model in
        /// OnViewCreated.
        /// </summary>
        public PaymentTypeGroupFragment(TransactionViewModel viewModel)
        {
            TransactionViewModel = viewModel;
            PartialTransactionViewModel = viewModel;
        }

        /// <summary>
        /// The view model's references are cleared before base disposal and the fragment's own
        /// references after it. ViewModel is used without a null check, so it must still be set
        /// when Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            ViewModel.TransactionViewModel = null;
            ViewModel.PartialTransactionViewModel = null;
            base.Dispose(disposing);
            TransactionViewModel = null;
            PartialTransactionViewModel = null;
        }

        protected override int ItemLayoutId
        {
            get
            {
                // OnCreateViewHolder looks up goodsGroupOptionsContainer in this layout, so the
                // layout must contain that id.
                return Resource.Layout.ItemGoodsGroupLayout; 
            } 
        }

        public iSeller.ViewModels.TransactionViewModel PartialTransactionViewModel
        {
            get;
            set;
        }

        public iSeller.ViewModels.TransactionViewModel TransactionViewModel
        {
            get;
            set;
        }

        public ViewMode ViewMode
        {
            get;
            set;
        }

        protected override void Initialize()
        {
            base.Initialize();
            // This is only the starting value. OnViewCreated replaces the layout manager with one
            // sized from the item count.
            ColumnSize = 4;
            InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.TrackChanges;
            EditingOptions = EditingOptions.Disabled;
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            // The column count is half the item count rounded up, with a minimum of 4. For
            // example, 9 items give ceil(4.5) = 5 columns, while 6 items give 3, which is raised
            // to 4. Zero items also give 4. Items must already be loaded when this runs.
            var columnSize = Math.Max((int)Math.Ceiling(Convert.ToDouble(ViewModel.Items.Count) / 2), 4);
            SetColumnSize(columnSize);
            // A tile opens its payment again when it is tapped again (the view model clears the selection).
            RecyclerView.EnableReselect = true;
            // This copies what the constructor stored. The view model only receives the
            // transactions here, after the view exists.
            ViewModel.TransactionViewModel = TransactionViewModel;
            ViewModel.PartialTransactionViewModel = PartialTransactionViewModel;
        }

        public override RecyclerViewAdapter InitializeAdapter(RecyclerViewAdapterOptions adapterOptions)
        {
            return new CustomRecyclerViewAdapter(this, adapterOptions);
        }

        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();

            var activity = Activity as global::Android.Support.V7.App.AppCompatActivity;
            if ((activity != null) && (activity.SupportActionBar != null))
            {
                activity.SupportActionBar.SetHomeButtonEnabled(true);
                activity.SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            }
        }

        void SetColumnSize(int span)
        {
            // Orientation 1 means a vertical grid, and false means the items are not laid out in
            // reverse.
            var layoutManager = new global::Android.Support.V7.Widget.GridLayoutManager(Activity, span, 1, false);
            // The lookup gets the same span, so full-row items cover exactly the number of columns
            // chosen here.
            layoutManager.SetSpanSizeLookup(new GridSpanSizeLookup(RecyclerView, span));
            RecyclerView.SetLayoutManager(layoutManager, false);
        }

        public class CustomRecyclerViewAdapter : RecyclerViewAdapter
        {
            public CustomRecyclerViewAdapter(PaymentTypeGroupFragment fragment, RecyclerViewAdapterOptions options)
                : base(fragment, options)
            {
                PaymentTypeGroupFragment = fragment;
            }

            protected CustomRecyclerViewAdapter(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {

            }

            public PaymentTypeGroupFragment PaymentTypeGroupFragment { get; set; }

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                PaymentTypeGroupFragment = null;
            }

            public override global::Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(global::Android.Views.ViewGroup parent, int viewType)
            {
                var baseViewHolder = base.OnCreateViewHolder(parent, viewType) as RecyclerViewHolder;

                if (baseViewHolder != null)
                {
                    var recyclerViewHeight = PaymentTypeGroupFragment.View.Height;  //Recyclerview Height in Fragments
                    var typicalSpacingTwice = PaymentTypeGroupFragment.Activity.Resources.GetDimension(Resource.Dimension.payment_type_group_option_spacing) * 2; //Typical spacing between two consecutive Group option
                    var typicalBottomPadding = PaymentTypeGroupFragment.Activity.Resources.GetDimension(Resource.Dimension.payment_type_group_bottom_padding);

                    // Height is an int, so the halving truncates. For example, a 1001 px view with
                    // 10 px spacing and 30 px padding gives 500 - 20 - 30 = 450 px.
                    var groupOptionHeight = (int) ((recyclerViewHeight/2) - typicalSpacingTwice - typicalBottomPadding);

                    var groupContainer = baseViewHolder.ContentView.FindViewById<LinearLayout>(Resource.Id.goodsGroupOptionsContainer);
                    var containerLayout = groupContainer.LayoutParameters;
                    containerLayout.Height = groupOptionHeight;
                    // The changed height takes effect only when the params are assigned back to
                    // the view.
                    groupContainer.LayoutParameters = containerLayout;
                }
                return baseViewHolder;
            }
        }

        internal class GridSpanSizeLookup : global::Android.Support.V7.Widget.GridLayoutManager.SpanSizeLookup
        {
            internal GridSpanSizeLookup(Intersoft.Crosslight.Android.v7.Controls.RecyclerView recyclerView, int span)
            {
                RecyclerView = recyclerView;
                Span = span;
            }

            global::Android.Support.V7.Widget.RecyclerView.Adapter Adapter
            {
                get
                {
                    // The adapter is fetched from the recycler view on every call, so the lookup
                    // always follows the one currently attached.
                    return RecyclerView == null ? null : RecyclerView.GetAdapter();
                }
            }

            Intersoft.Crosslight.Android.v7.Controls.RecyclerView RecyclerView
            {
                get;
                set;
            }

            int Span
            {
                get;
                set;
            }

            /// <summary>
            /// With a span of 5, an item of view type 0 fills the whole row alone, while every
            /// other item takes one of the five cells.
            /// </summary>
            public override int GetSpanSize(int position)
            {
                if (Adapter.GetItemViewType(position) == 0)
                {
                    return Span;
                }
                return 1;
            }
        }
    }
}

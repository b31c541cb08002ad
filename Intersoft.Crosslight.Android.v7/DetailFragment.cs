using Android.OS;
using Android.Views;
using Android.Widget;
using System;

// ReSharper disable once CheckNamespace
namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Defines a content fragment for viewing details.
    /// </summary>
    /// <typeparam name="TDetailViewModel">The type of the view model expected by this fragment.</typeparam>
    public class DetailFragment<TDetailViewModel> : Fragment<TDetailViewModel>
        where TDetailViewModel : class, IDetailViewModel
    {
        private string emptyMessage;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DetailFragment{TDetailViewModel}"/> class.
        /// </summary>
        public DetailFragment()
        { 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DetailFragment{TDetailViewModel}"/> class.
        /// </summary>
        /// <param name="viewModel">The view model instance.</param>
        public DetailFragment(TDetailViewModel viewModel)
            : base(viewModel)
        {
        }
   
        /// <summary>
        /// For internal use by the framework.
        /// </summary>
        protected DetailFragment(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the layout resource identifier to use for initializing the empty state.
        /// </summary>
        protected virtual int EmptyLayoutId
        {
            get { return Resource.Layout.empty_detail_fragment; }
        }

        /// <summary>
        /// Gets or sets the empty message to display when an item is not available.
        /// </summary>
        public string EmptyMessage
        {
            get { return emptyMessage; }
            set { emptyMessage = value; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // This default is set during initialization, so a value assigned before Initialize
            // runs is replaced.
            EmptyMessage = "No items selected.";
        }

        /// <summary>
        /// Called when the view is created. Occurs in the OnCreateView class method.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // The empty state applies only when the view model has no item at this point; a later
            // assignment does not swap the content back here.
            object selectedItem = ViewModel.Item;
            if (selectedItem == null)
            {
                int emptyLayoutId = EmptyLayoutId;
                // Overriding EmptyLayoutId to return zero or less keeps the normal content view
                // even when there is no item.
                if (emptyLayoutId > 0)
                {
                    View emptyView = this.Context.GetLayoutInflater().Inflate(EmptyLayoutId, null);
                    TextView emptyMessageView = emptyView.FindViewById<TextView>(Resource.Id.empty_message);
                    if (emptyMessageView != null)
                        emptyMessageView.Text = EmptyMessage;

                    // The regular content is detached before the empty view is added, so only one
                    // of them is visible in the root layout.
                    ContentView.RemoveFromParent();

                    if (RootLayout != null)
                        ((ViewGroup)RootLayout).AddView(emptyView);

                    // Layout parameters exist only after AddView, so with no root layout there is
                    // nothing to offset and the margin step is skipped.
                    var marginLayoutParams = emptyView.LayoutParameters as ViewGroup.MarginLayoutParams;
                    if (marginLayoutParams != null)
                        marginLayoutParams.SetMargins(0, (int)this.Activity.GetActionBarSize(), 0, 0);
                }
            }
        }
        #endregion
    }
}

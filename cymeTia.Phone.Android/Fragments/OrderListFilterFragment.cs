/*
 * Lets the user pick one status filter for the order list, through the status filter binding
 * provider, in the sparse data template with default cell style. Both constructors set up the
 * presenter so it is dismissed by a tap, and tablets get a fixed 500 by 250 landscape size. Apart
 * from the view model and binding provider, this setup matches the date filter fragment, so a
 * change to one filter screen's behaviour may need to be made in the other as well.
 */
using System;
using System.Drawing;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using ListViewInteraction = Intersoft.Crosslight.Android.ListViewInteraction;

namespace cymeTia.Phone.Android.Fragments
{
    using cyleTec.Core.BindingProviders;

    /// <summary>
    /// Represents a RecyclerView fragment.
    /// Check out the link below to learn more about defining layouts:
    /// http://www.intersoft.la/docs/xam/index.html?content=runtimeandroid_uiconcepts_layout.htm
    /// </summary>
    [ImportBinding(typeof(OrderListStatusFilterBindingProvider))]
    public class OrderListFilterFragment : RecyclerViewFragment<OrderListFilterViewModel>
    {
        #region Constructors
        
        public OrderListFilterFragment()
        {
            // Runs in both constructors, so the options hold whether the framework makes the
            // fragment directly or rebuilds it from a Java handle.
            InitializePresenter();
        }

        public OrderListFilterFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Overrides

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.List_SparseDataViewTemplate;
            }
        }

        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Single choice: marking a status clears any status marked before.
            InteractionMode = ListViewInteraction.ChoiceInput;
            ChoiceInputMode = ChoiceInputMode.Single;
            CellStyle = CellStyle.Default;
        }

        #endregion

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // Tablet only: dismiss-on-tap was already set for every device, so this branch
                // adds only the landscape size.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }
    }
}

/*
 * Lets the user pick one date filter for the order list, shown in the sparse data template with
 * default cell style. Both constructors set up the presenter so the screen is dismissed by a tap.
 * Tablets also get a fixed 500 by 250 landscape size, so the list shows as a small panel there
 * rather than taking the full screen.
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
    [ImportBinding(typeof(OrderListFilterBindingProvider))]
    public class OrderListDateFilterFragment : RecyclerViewFragment<OrderListDateFilterViewModel>
    {
        #region Constructors
        
        public OrderListDateFilterFragment()
        {
            // Runs in both constructors, so a rebuilt instance gets the same presenter options as
            // a new one.
            InitializePresenter();
        }

        public OrderListDateFilterFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        protected override int ItemLayoutId
        {
            get
            {
                // The shared sparse data template, also used by the status filter, outlet and
                // refund mode lists.
                return Resource.Layout.List_SparseDataViewTemplate;
            }
        }

        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Only one date filter can be marked at a time, because ChoiceInput is paired with
            // Single mode.
            InteractionMode = ListViewInteraction.ChoiceInput;
            ChoiceInputMode = ChoiceInputMode.Single;
            CellStyle = CellStyle.Default;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // The size is set only when the device kind is Tablet; phones keep the presenter's
                // default layout.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }
    }
}

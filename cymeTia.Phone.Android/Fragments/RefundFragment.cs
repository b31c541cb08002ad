/*
 * Shows the refund view model's rows with a fee footer, as a list with no padding that allows
 * several items to be checked and items to be added or deleted. Both constructors set up the
 * presenter so it is dismissed by a tap and takes a percentage-based size on every device kind,
 * unlike the fragments in this folder that size only on tablets.
 */
using System;
using System.Drawing;
using Android.OS;
using Android.Views;
using Android.Widget;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using Intersoft.Crosslight.Data.EntityModel;
using Toolbar = Android.Support.V7.Widget.Toolbar;
using ListViewInteraction = Intersoft.Crosslight.Android.ListViewInteraction;

namespace cymeTia.Phone.Android.Fragments
{
    using cyleTec;

    /// <summary>
    /// Represents a RecyclerView fragment.
    /// Check out the link below to learn more about defining layouts:
    /// http://www.intersoft.la/docs/xam/index.html?content=runtimeandroid_uiconcepts_layout.htm
    /// </summary>
    [ImportBinding(typeof(RefundBindingProvider))]
    public class RefundFragment : RecyclerViewFragment<RefundViewModel>
    {
        #region Constructors
        
        public RefundFragment()
        {
            // Runs in both constructors, so the presenter options are in place whichever way the
            // instance is created.
            InitializePresenter();
        }

        public RefundFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion
        
        #region Overrides

        protected override int FooterLayoutId
        {
            get
            {
                // The refund fee footer, which differs from the advanced refund footer.
                return Resource.Layout.List_RefundFeeFooterTemplate;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                // The same row template the fulfil screen uses.
                return Resource.Layout.List_RefundViewTemplate;
            }
        }

        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // To add padding around this list
            Appearance.Padding = new Thickness(0, 0, 0, 0);
            
            // Several rows can be checked at once, while the Select interaction handles taps.
            ChoiceInputMode = ChoiceInputMode.Multiple;
            InteractionMode = ListViewInteraction.Select;
            // Add and Delete are combined as flags; dropping one hides only that action.
            EditingOptions = EditingOptions.Add | EditingOptions.Delete;
        }

        #endregion

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                // The 90 by 70 percentage size is set without a device check, so phones and
                // tablets both get it.
                o.PreferredContentPercentage = new Size(90, 70);
            });
        }
    }
}

/*
 * Shows the advanced refund view model's items as a list in which an item can be selected, with
 * separators between rows. It uses an item template, a fee footer and an edit-button header, and
 * the binding provider named in the attribute ties these templates to the view model. Both
 * constructors set up the presenter so the screen is dismissed by a tap, and on tablets it is also
 * given a fixed landscape size.
 */
using System;
using System.Drawing;
using Android.Views;
using Android.Widget;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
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
    [ImportBinding(typeof(AdvancedRefundBindingProvider))]
    public class AdvancedRefundFragment : RecyclerViewFragment<AdvancedRefundViewModel>
    {
        #region Constructors

        public AdvancedRefundFragment()
        {
            // Both constructors run this, so the presenter options are set however the instance is
            // created, including when it is rebuilt from a Java handle.
            InitializePresenter();
        }

        public AdvancedRefundFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        protected override int ItemLayoutId
        {
            get
            {
                // The template for each refund row, which the binding provider fills from the view
                // model's items.
                return Resource.Layout.List_AdvancedRefundViewTemplate;
            }
        }

        protected override int FooterLayoutId
        {
            get
            {
                // The fee footer shown below the rows.
                return Resource.Layout.List_AdvancedRefundFeeFooterTemplate;
            }
        }

        protected override int HeaderLayoutId
        {
            get
            {
                // The header template that carries the edit button.
                return Resource.Layout.List_EditButtonMenuItemHeaderTemplate;
            }
        }

        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Select mode, unlike the ChoiceInput mode that the single-choice lists in this folder
            // use.
            InteractionMode = ListViewInteraction.Select;
            ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // Only tablets get the 500 by 250 landscape size; on phones the presenter keeps
                // its default size, and dismiss-on-tap is already set above.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }
    }
}

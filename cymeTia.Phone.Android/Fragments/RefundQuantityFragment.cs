using System;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Data.EntityModel;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace cymeTia.Phone.Android.Fragments
{
    using cyleTec.BindingProviders;

    /// <summary>
    /// Represents a FormFragment which uses data-template based content.
    /// Check out the link below to learn more about defining the settings:
    /// http://www.intersoft.la/docs/xam/index.html?content=runtimeandroid_uiconcepts_formlayoutfragment.htm
    /// </summary>
    public class RefundQuantityFragment : Intersoft.Crosslight.Android.v7.FormFragment<RefundQuantityViewModel>
    {
        #region Constructors

        public RefundQuantityFragment()
        {
            // Presenter settings go in both constructors so a re-created fragment matches.
            InitializePresenter();
        }

        public RefundQuantityFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion
        
        #region Overrides

        /// <summary>
        /// Gets the Id of the separator layout to be used.
        /// </summary>
        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.Item_TextSeparatorLayoutTemplate;
            }
        }

        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Draws separators between the form's fields.
            ShowSeparator = true;
        }

        #endregion

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                // A tap outside the quantity form closes it, on every device kind.
                o.DismissOnTap = true;
            });
        }
    }
}

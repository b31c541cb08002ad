using System;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;

namespace cymeTia.Phone.Android.Fragments
{
    using cyleTec.ViewModels;
    using cyleTec.BindingProviders;

    /// <summary>
    /// Represents a FormFragment which uses data-template based content.
    /// Check out the link below to learn more about defining the settings:
    /// http://www.intersoft.la/docs/xam/index.html?content=runtimeandroid_uiconcepts_formlayoutfragment.htm
    /// </summary>
    public class OrderListFilterFormFragment : Intersoft.Crosslight.Android.v7.FormFragment<OrderListFilterFormViewModel>
    {
        #region Constructors

        /// <summary>
        /// Presenter settings go in both constructors so a re-created fragment matches.
        /// </summary>
        public OrderListFilterFormFragment()
        {
            InitializePresenter();
        }

        public OrderListFilterFormFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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
            // Section separators in the form use the text separator template.
            get {
                return Resource.Layout.Item_TextSeparatorLayoutTemplate;
            }
        }

        #endregion

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                // A tap outside the filter form closes it; no size is set on any device.
                o.DismissOnTap = true;
            });
        }
    }
}

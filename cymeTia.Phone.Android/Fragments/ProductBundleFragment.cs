/*
 * Lets the user pick one product bundle from a six-column vertical grid shown in a presenter
 * dialog. The content uses the checkout modifier template, the items use the first grid item
 * layout, and bindings come from the product bundle binding provider. Both constructors configure
 * the presenter in the same way, so a re-created wrapper keeps the outside-tap dismissal and the
 * landscape size.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Content.Res;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Android.Support.V7.Widget;
using cyleTec.ViewModels;
using Intersoft.Crosslight.Android.v7.FormBuilders;
using cyleTec.Converters;
using cyleTec.Core.BindingProviders;

namespace cymeTia.Phone.Android.Fragments
{
    /// <summary>
    /// Six-column single-choice grid for picking a product bundle, shown as a presenter dialog.
    /// </summary>
    [ImportBinding(typeof(ProductBundleBindingProvider))]
    public class ProductBundleFragment : GridViewFragment<ProductBundleViewModel>
    {
        public ProductBundleFragment()
        {
            InitializePresenter();
        }

        public ProductBundleFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.CheckOutModifierContentTemplate;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                // This is the same item layout the bundle list grid uses.
                return Resource.Layout.GridItemControl_1;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.Selection;
            // Single choice allows only one bundle to be chosen at a time; picking another
            // replaces the earlier choice.
            this.ChoiceInputMode = Intersoft.Crosslight.Android.ChoiceInputMode.Single;
            ShowSeparator = true;
            this.Orientation = GridView.OrientationVertical;
            // Six columns with an item offset of 6 between cells.
            this.ColumnSize = 6;
            this.ItemOffset = 6;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
                {
                    // Tapping outside closes the dialog. The size below applies only to landscape,
                    // so portrait keeps the presenter's own sizing.
                    o.DismissOnTap = true;
                    // In landscape the dialog takes 80 percent of the width and 50 percent of the
                    // height.
                    o.PreferredContentPercentageLandscape = new System.Drawing.Size(80, 50);
                });
        }
    }
}

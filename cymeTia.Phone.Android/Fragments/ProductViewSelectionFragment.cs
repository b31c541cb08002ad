/*
 * Shows a two-column grid of ProductViewSelectionViewModel items inside the Filter_ListView
 * content layout, with each cell drawn from ProductListItem and bound by an imported binding
 * provider. Items can be deleted, and the pop-up closes on an outside tap. The view model ends the
 * screen by raising a "Close" property change, which finishes the hosting activity.
 */
using cyleTec.ViewModels;
using Android.App;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Object = Java.Lang.Object;
using IViewPager = global::Android.Support.V4.View.IViewPager;
using ViewGroup = global::Android.Views.ViewGroup;
using Intersoft.Crosslight.Input;
using cyleTec.Core.BindingProviders;
using cyleTec;
using System;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Graphics;
using Color = Android.Graphics.Color;
using Android.Graphics.Drawables;
using cymeTia;
using System.Drawing;


namespace cymeTia.Phone.Android.Fragments
{
    /// <summary>
    /// Two-column product grid with item deletion, bound through ProductViewBindingProvider.
    /// </summary>
    [ImportBinding(typeof(ProductViewBindingProvider))]
    public class ProductViewSelectionFragment : GridViewFragment<ProductViewSelectionViewModel>
    {
        public ProductViewSelectionFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Runtime constructor; it repeats the presenter setup because the parameterless
        /// constructor does not run for wrapped instances.
        /// </summary>
        public ProductViewSelectionFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.Filter_ListView; }
        }
               
        protected override int ItemLayoutId
        {
            get { return Resource.Layout.ProductListItem; }
        }
        /// <summary>
        /// Grid settings are applied after base.Initialize so the base setup runs first.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.ColumnSize = 2;
            // An offset of 6 spaces the grid cells apart, unlike the variant grid with no offset.
            this.ItemOffset = 6;

            this.InteractionMode = ListViewInteraction.Both;

            // Delete is the only editing option enabled; no choice input mode is set here, unlike
            // the variant grid.
            this.EditingOptions = EditingOptions.Delete;            
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {                 
                settings.DismissOnTap = true;
            });
        }

        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The base handler runs before the "Close" check, so every property change still
            // reaches it.
            base.OnViewModelPropertyChanged(e);

            // Only the "Close" property change is handled here; it finishes the hosting activity.
            if (e.PropertyName == "Close")
            {
                Activity.Finish();
            }
        } 
    }
}

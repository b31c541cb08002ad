/*
 * Lets the user pick product modifiers from a six-column vertical single-choice grid shown as a
 * presenter dialog, with bindings from the product modifier binding provider. It shares the
 * checkout modifier content template with the bundle picker and uses the second grid item layout,
 * as the modifier list does. Its presenter adds a command row from the cart command template that
 * holds a clear button.
 */
using System;
using System.Collections.Generic;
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
    /// Six-column single-choice grid for picking product modifiers, with a clear command row.
    /// </summary>
    [ImportBinding(typeof(ProductModifierBindingProvider))]
    public class ProductModifierFragment : GridViewFragment<ProductModifierViewModel>
    {
        public ProductModifierFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// This is the runtime path for an existing Java object. It repeats the presenter setup so
        /// the command row and the landscape size are kept.
        /// </summary>
        public ProductModifierFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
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
                return Resource.Layout.GridItemControl_2;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.Selection;
            // Single choice means tapping another modifier replaces the current selection instead
            // of adding to it.
            this.ChoiceInputMode = Intersoft.Crosslight.Android.ChoiceInputMode.Single;
            ShowSeparator = true;
            this.Orientation = GridView.OrientationVertical;
            this.ColumnSize = 6;
            this.ItemOffset = 6;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
                {
                    // Tapping outside the dialog closes it.
                    o.DismissOnTap = true;
                    // The command layout must contain a view named "ClearButton" for the listed
                    // command view to bind.
                    o.CommandLayoutId = Resource.Layout.CartCommandTemplate;
                    o.CommandViewId = new System.Collections.Generic.List<string>() { "ClearButton"};
                    // In landscape the dialog takes 80 by 50 percent of the screen.
                    o.PreferredContentPercentageLandscape = new System.Drawing.Size(80,50);
                });
        }
    }
}

/*
 * Single-choice product type list drawn with the shared RecyclerView content layout and the
 * ProductTypeListItem rows, with bindings from ProductTypeListBindingProvider. Both constructors
 * set up the presenter before Initialize runs. On every device kind the presenter closes on an
 * outside tap; on tablets it also gets a 500 by 250 landscape size.
 */
using Android.OS;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels.CheckOut;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using System;
using System.Drawing;

namespace cymeTia.Phone.Android.Fragments
{
	[ImportBinding(typeof(ProductTypeListBindingProvider))]
	public class ProductTypeListFragment : SearchableRecyclerViewFragment<ProductTypeListViewModel>
	{
        #region Construction

        public ProductTypeListFragment()
        {
            InitializePresenter();
        }

        public ProductTypeListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            // Runs in both constructors, so recreation from a Java handle keeps the same presenter
            // behavior.
            InitializePresenter();
        }

        #endregion

        #region Properties

        protected override int ContentLayoutId { get { return Resource.Layout.RecyclerView; } }

        protected override int ItemLayoutId { get { return Resource.Layout.ProductTypeListItem; } }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            // Rows act as radio choices, so only one product type can be chosen at a time.
            InteractionMode = ListViewInteraction.ChoiceInput;
            ChoiceInputMode = ChoiceInputMode.Radio;
            CellStyle = CellStyle.Default;
            ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // The device kind is checked each time the presenter configuration runs; phones
                // keep the default size.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }

        #endregion
	}
}

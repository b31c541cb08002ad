/*
 * An Android LinearLayout that inflates a product-details layout and fills its image and labels
 * from a Product. Both public constructors call Initialize, which looks up the child views that
 * ApplyProduct later writes to, so a product must be applied only after that lookup has run.
 * Assigning the Product property triggers ApplyProduct when the new value differs from the stored
 * one. Shop settings, such as the outlet and whether stock is hidden, are resolved from the
 * service container on each access.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using cyleTec;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight.Containers;

namespace cymeTia.Phone.Android
{
    public class ProductDetailsView : LinearLayout
    {
        // Fields
        private Product _product;

        // Methods
        protected ProductDetailsView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Initialize runs here so the child-view properties are filled before any product is
        /// assigned.
        /// </summary>
        public ProductDetailsView(Context context) : base(context)
        {
            this.Initialize();
        }

        public ProductDetailsView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            this.Initialize();
        }

        public void ApplyProduct(Product product)
        {
            // A null product returns at once and leaves the labels and image showing whatever they
            // last held.
            if (product != null)
            {
                // Each call creates a new loader, which fetches the default image asynchronously
                // and shows the placeholder until then. Results are cached both on disk and in
                // memory.
                ImageLoaderSettings settings = new ImageLoaderSettings {
                    CacheToDisk = true,
                    CacheToMemory = true
                };
                new ImageLoader(new ImageSettings()).LoadAsync(this.ProductImage, product.DefaultImage, "item_placeholder.png", settings);
                // When this flag is true the image container is set to Gone, so it takes no space.
                // The image load above still starts.
                if (product.ProductWithoutImageVisible)
                {
                    this.ProductImageLayout.Visibility = ViewStates.Gone;
                }
                else
                {
                    this.ProductImageLayout.Visibility = ViewStates.Visible;
                }
                // These values go through default string conversion, so the price shows without
                // currency formatting, for example "Price : 12.5".
                this.ProductSKULabel.Text = "SKU : " + product.SKU;
                this.ProductPriceLabel.Text = "Price : " + product.OutletPrice;
                this.ProductSoldCountLabel.Text = "Sold Count : " + product.SoldCount;
                // Stock is looked up for the outlet configured in the shop settings.
                ProductInventory productInventory = product.GetInventory(this.CommerceAppSettings.OutletId);
                // When inventory is missing or the shop hides stock, the stock label is cleared.
                if ((productInventory != null) && !this.CommerceAppSettings.GeneralSettings.HideUnitInStock)
                {
                    this.ProductStockLabel.Text = "Stock : " + productInventory.UnitInStock;
                }
                else
                {
                    this.ProductStockLabel.Text = string.Empty;
                }
                this.ProductNameLabel.Text = product.ProductHeader.Name;
                // A description containing escaped angle brackets is not shown, and the label
                // keeps its earlier text. A product without a description clears it.
                if (product.ProductHeader.Description == null || (!product.ProductHeader.Description.Contains("&lt;") && !product.ProductHeader.Description.Contains("&gt;")))
                {
                    this.ProductDescriptionLabel.Text = product.ProductHeader.Description;
                }
                // Without a product type, the type label keeps its earlier text and colours.
                if (product.ProductType != null)
                {
                    this.ProductTypeLabel.Text = product.ProductType.Name;
                    this.ProductTypeLabel.SetTextColor(Color.ParseColor(product.ProductType.Color));
                    this.ProductTypeLabel.SetBackgroundResource(Resource.Drawable.productDetailTypeBackground);
                    // The cast needs the background resource to be a shape drawable. Any other
                    // kind throws an InvalidCastException.
                    GradientDrawable background = (GradientDrawable) this.ProductTypeLabel.Background;
                    // SrcAtop tints only the drawable's opaque pixels, so the shape keeps its
                    // outline and takes the type's colour.
                    background.SetColorFilter(Color.ParseColor(product.ProductType.Color), PorterDuff.Mode.SrcAtop);
                    this.ProductTypeLabel.SetBackgroundDrawable(background);
                }
            }
        }

        protected void Initialize()
        {
            ((LayoutInflater) this.Context.GetSystemService("layout_inflater")).Inflate(Resource.Layout.Cells_ProductDetails, this);
            // Any id missing from the layout leaves its property null, and ApplyProduct would then
            // fail on it.
            this.ProductImageLayout = base.FindViewById<LinearLayout>(Resource.Id.pro_header_imageLayout);
            this.ProductImage = base.FindViewById<ImageView>(Resource.Id.pro_details_image);
            this.ProductSKULabel = base.FindViewById<TextView>(Resource.Id.productIdLabel);
            this.ProductPriceLabel = base.FindViewById<TextView>(Resource.Id.productPriceLabel);
            this.ProductSoldCountLabel = base.FindViewById<TextView>(Resource.Id.soldCountLabel);
            this.ProductStockLabel = base.FindViewById<TextView>(Resource.Id.stockLabel);
            this.ProductNameLabel = base.FindViewById<TextView>(Resource.Id.productNameLabel);
            this.ProductDescriptionLabel = base.FindViewById<TextView>(Resource.Id.productDescriptionLabel);
            this.ProductTypeLabel = base.FindViewById<TextView>(Resource.Id.productTypeLabel);
        }

        // Properties
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                // The settings are resolved anew on every access. ApplyProduct reads them twice
                // per call.
                return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public Product Product
        {
            get
            {
                return this._product;
            }
            set
            {
                // Assigning a value equal to the current one skips ApplyProduct. After a product's
                // data changes, call ApplyProduct directly to refresh. Assigning null stores it
                // but leaves the display unchanged.
                if (this._product != value)
                {
                    this._product = value;
                    this.ApplyProduct(value);
                }
            }
    }
        /// <summary>
        /// These setters are public. Replacing a view here redirects where ApplyProduct writes,
        /// without changing the inflated layout.
        /// </summary>
        public TextView ProductDescriptionLabel { get; set; }

        public ImageView ProductImage { get; set; }

        public View ProductImageLayout { get; set; }

        public TextView ProductNameLabel { get; set; }

        public TextView ProductPriceLabel { get; set; }

        public TextView ProductSKULabel { get; set; }

        public TextView ProductSoldCountLabel { get; set; }

        public TextView ProductStockLabel { get; set; }

        public TextView ProductTypeLabel { get; set; }
    }
}

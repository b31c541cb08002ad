using System.Collections.Generic;
using System.Linq;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The variants of a product (opened from the product list with the variants). Picking one
    /// keeps it in PickedProduct, for the product list to add, and closes the list ("Close").
    /// GroupItems holds the product header the variants belong to.
    /// </summary>
    public class ProductVariantViewModel : AppListViewModelBase<Product>
    {
        private List<ProductHeader> _groupItems = new List<ProductHeader>();

        public ProductVariantViewModel()
        {
            this.Title = "Variant";
            this.SelectCommand = new Intersoft.Crosslight.Input.DelegateCommand(o => OnSelectedItemChanged(o as Product));
        }

        /// <summary>
        /// A tap on a variant (the list navigates on a tap rather than selecting).
        /// </summary>
        public Intersoft.Crosslight.Input.DelegateCommand SelectCommand { get; private set; }

        /// <summary>
        /// The variant picked; the product list adds it (with its choices) once the sheet closes.
        /// </summary>
        public Product PickedProduct { get; private set; }

        public List<ProductHeader> GroupItems
        {
            get { return _groupItems; }
            private set
            {
                _groupItems = value ?? new List<ProductHeader>();
                OnPropertyChanged("GroupItems");
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var variants = parameter != null ? parameter.Data as IEnumerable<Product> : null;
            this.SourceItems = variants != null ? variants.OrderBy(o => o.VariantName).ToList() : new List<Product>();
            this.GroupItems = this.SourceItems.Where(o => o.ProductHeader != null).Select(o => o.ProductHeader).Distinct().ToList();

            var first = this.SourceItems.FirstOrDefault();
            if (first != null && first.ProductHeader != null)
                this.Title = first.ProductHeader.Name;

            OnPropertyChanged("ScrollToBottom");
        }

        protected override string GetFilterText(Product item)
        {
            return item.VariantName + " " + item.SKU;
        }

        protected override void OnSelectedItemChanged(Product product)
        {
            if (product == null)
                return;

            this.PickedProduct = product;
            OnPropertyChanged("Close");
        }
    }
}

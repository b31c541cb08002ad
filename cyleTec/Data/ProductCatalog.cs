using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.Data
{
    /// <summary>
    /// The store's products as the sale screens need them: read from the local database, with
    /// each product linked to its header, type and stock, and the collections in their order.
    /// </summary>
    public class ProductCatalog
    {
        public ProductCatalog()
        {
            this.Products = new List<Product>();
            this.Collections = new List<Collection>();
            this.ModifierGroups = new List<ModifierGroup>();
            this.BundleGroups = new List<BundleGroup>();
        }

        public List<BundleGroup> BundleGroups { get; private set; }

        public List<Product> Products { get; private set; }

        public List<Collection> Collections { get; private set; }

        public List<ModifierGroup> ModifierGroups { get; private set; }

        public static async Task<ProductCatalog> LoadAsync()
        {
            var catalog = new ProductCatalog();

            var headers = (await LocalStore.GetAllAsync<ProductHeader>()).ToDictionary(o => o.Id);
            var types = (await LocalStore.GetAllAsync<ProductType>()).ToDictionary(o => o.Id);
            var inventories = (await LocalStore.GetAllAsync<ProductInventory>()).ToLookup(o => o.ProductId);
            var options = (await LocalStore.GetAllAsync<ModifierOption>()).ToLookup(o => o.ModifierGroupId);

            foreach (var product in await LocalStore.GetAllAsync<Product>())
            {
                ProductHeader header;
                if (product.ProductHeader == null && headers.TryGetValue(product.ProductHeaderId, out header))
                    product.ProductHeader = header;

                ProductType type;
                if (product.ProductType == null && product.ProductHeader != null && product.ProductHeader.ProductTypeId.HasValue
                    && types.TryGetValue(product.ProductHeader.ProductTypeId.Value, out type))
                    product.ProductType = type;

                product.Inventories = inventories[product.Id].ToList();
                catalog.Products.Add(product);
            }

            catalog.Products.Sort((a, b) => string.Compare(a.ToString(), b.ToString(), System.StringComparison.CurrentCultureIgnoreCase));

            catalog.Collections.AddRange((await LocalStore.GetAllAsync<Collection>()).OrderBy(o => o.Position).ThenBy(o => o.Name));

            foreach (var group in (await LocalStore.GetAllAsync<ModifierGroup>()).OrderBy(o => o.Position))
            {
                group.Options = options[group.Id].ToList();
                catalog.ModifierGroups.Add(group);
            }

            var bundleItems = (await LocalStore.GetAllAsync<BundleItem>()).ToLookup(o => o.BundleGroupId);

            foreach (var group in (await LocalStore.GetAllAsync<BundleGroup>()).OrderBy(o => o.Position))
            {
                group.Items = bundleItems[group.Id].ToList();
                catalog.BundleGroups.Add(group);
            }

            return catalog;
        }

        /// <summary>
        /// The choices of a bundle product; none for a plain product.
        /// </summary>
        public List<BundleGroup> GetBundleGroups(Product product)
        {
            if (product == null)
                return new List<BundleGroup>();

            return this.BundleGroups.Where(o => o.ProductHeaderId == product.ProductHeaderId).ToList();
        }

        /// <summary>
        /// The products of a collection (all products for no collection), one per product header:
        /// a product's other variants are picked in the variant list.
        /// </summary>
        public List<Product> GetProducts(Collection collection)
        {
            var products = collection == null
                ? this.Products
                : this.Products.Where(o => o.ProductHeader != null && o.ProductHeader.CollectionId == collection.Id);

            return products.GroupBy(o => o.ProductHeaderId).Select(o => o.First()).ToList();
        }

        /// <summary>
        /// All variants of a product (the products of its header).
        /// </summary>
        public List<Product> GetVariants(Product product)
        {
            if (product == null)
                return new List<Product>();

            return this.Products.Where(o => o.ProductHeaderId == product.ProductHeaderId).ToList();
        }

        /// <summary>
        /// The modifier groups a product offers.
        /// </summary>
        public List<ModifierGroup> GetModifierGroups(Product product)
        {
            if (product == null)
                return new List<ModifierGroup>();

            return this.ModifierGroups.Where(o => o.ProductHeaderId == product.ProductHeaderId).ToList();
        }
    }
}

namespace cyleTec.ViewModels
{
    /// <summary>
    /// One choice of the product view selection.
    /// </summary>
    public class ProductViewOption
    {
        public ProductViewOption(ProductView view)
        {
            this.View = view;
        }

        public ProductView View { get; private set; }

        public string Name
        {
            get
            {
                switch (this.View)
                {
                    case ProductView.Grid:
                        return "Grid";
                    case ProductView.GridCatalog:
                        return "Catalog";
                    case ProductView.GridTablet:
                        return "Large Grid";
                    default:
                        return "List";
                }
            }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}

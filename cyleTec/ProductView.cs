namespace cyleTec
{
    /// <summary>
    /// How the product list shows its products (GeneralSettings.ProductView).
    /// </summary>
    public enum ProductView
    {
        List,
        Grid,
        GridCatalog,
        GridTablet
    }
}

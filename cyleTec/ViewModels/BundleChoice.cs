using System.Collections.Generic;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A bundle product and its choices, passed to the bundle dialog.
    /// </summary>
    public class BundleChoice
    {
        public BundleChoice(Product product, List<BundleGroup> groups)
        {
            this.Product = product;
            this.Groups = groups ?? new List<BundleGroup>();
        }

        public Product Product { get; private set; }

        public List<BundleGroup> Groups { get; private set; }
    }
}

using System.Collections.Generic;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A product and the modifier groups to choose from, passed to the modifier dialog.
    /// </summary>
    public class ModifierChoice
    {
        public ModifierChoice(Product product, List<ModifierGroup> groups)
        {
            this.Product = product;
            this.Groups = groups ?? new List<ModifierGroup>();
        }

        public Product Product { get; private set; }

        public List<ModifierGroup> Groups { get; private set; }
    }
}

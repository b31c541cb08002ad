using System.Collections.Generic;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// The part of the entity metadata that makes its empty lists of properties.
    /// </summary>
    public partial class EntityMetadata
    {
        public EntityMetadata()
        {
            this.complexTypePropertiesSource = new List<DataEntityProperty>();
            this.concurrencyPropertiesSource = new List<DataEntityProperty>();
            this.dataPropertiesSource = new List<DataEntityProperty>();
            this.entityPropertiesSource = new List<EntityProperty>();
            this.foreignKeyPropertiesSource = new List<DataEntityProperty>();
            this.keyPropertiesSource = new List<DataEntityProperty>();
            this.navigationListPropertiesSource = new List<NavigationEntityProperty>();
            this.navigationPropertiesSource = new List<NavigationEntityProperty>();
            this.navigationScalarPropertiesSource = new List<NavigationEntityProperty>();
        }
    }
}

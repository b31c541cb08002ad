using System;
using System.Collections.Generic;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A choice of a bundle (combo) product, for example "Drink": the customer picks one of its
    /// items. One tab of the bundle list.
    /// </summary>
    public class BundleGroup : EntityBase
    {
        public BundleGroup()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BundleGroup, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty ProductHeaderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BundleGroup, Guid>("ProductHeaderId", false));
        public Guid ProductHeaderId
        {
            get { return (Guid)GetValue(ProductHeaderIdPropertyMetadata); }
            set { SetValue(ProductHeaderIdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BundleGroup, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty PositionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BundleGroup, int>("Position", false));
        public int Position
        {
            get { return (int)GetValue(PositionPropertyMetadata); }
            set { SetValue(PositionPropertyMetadata, value); }
        }

        private List<BundleItem> _items = new List<BundleItem>();

        /// <summary>
        /// The items to pick from; linked when the bundles are loaded.
        /// </summary>
        public List<BundleItem> Items
        {
            get { return _items; }
            set { _items = value ?? new List<BundleItem>(); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}

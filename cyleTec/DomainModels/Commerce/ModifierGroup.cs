using System;
using System.Collections.Generic;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A group of modifiers a product offers (for example "Sugar level"), one tab of the
    /// modifier list.
    /// </summary>
    public class ModifierGroup : EntityBase
    {
        public ModifierGroup()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty ProductHeaderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, Guid>("ProductHeaderId", false));
        public Guid ProductHeaderId
        {
            get { return (Guid)GetValue(ProductHeaderIdPropertyMetadata); }
            set { SetValue(ProductHeaderIdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, string>("Name", true));
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        public static EntityProperty IsRequiredPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, bool>("IsRequired", false));
        public bool IsRequired
        {
            get { return (bool)GetValue(IsRequiredPropertyMetadata); }
            set { SetValue(IsRequiredPropertyMetadata, value); }
        }

        public static EntityProperty AllowMultiplePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, bool>("AllowMultiple", false));
        public bool AllowMultiple
        {
            get { return (bool)GetValue(AllowMultiplePropertyMetadata); }
            set { SetValue(AllowMultiplePropertyMetadata, value); }
        }

        public static EntityProperty PositionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, int>("Position", false));
        public int Position
        {
            get { return (int)GetValue(PositionPropertyMetadata); }
            set { SetValue(PositionPropertyMetadata, value); }
        }

        private List<ModifierOption> _options = new List<ModifierOption>();

        /// <summary>
        /// The group's options; linked when the modifiers are loaded.
        /// </summary>
        public List<ModifierOption> Options
        {
            get { return _options; }
            set { _options = value ?? new List<ModifierOption>(); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}

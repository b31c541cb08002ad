/*
 * Defines a data entity with a string key and a name. Neither value has a backing field: each is
 * kept in the base entity's value store and looked up through static metadata registered once per
 * property.
 */
using System;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.AppFramework.Identity
{
    public class Role : EntityBase
    {
        /// <summary>
        /// Both accessors pass this metadata to GetValue and SetValue. It is the key that ties Id
        /// to its stored value, and the PrimaryKey attribute marks Id as the entity's key.
        /// </summary>
        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Role, string>("Id", false, true));
        [PrimaryKey]
        public virtual String Id
        {
            get { return (String)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Role, string>("Name", false));
        public virtual String Name
        {
            get { return (String)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

    }
}

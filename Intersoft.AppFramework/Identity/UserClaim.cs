/*
 * Defines a claim record: a type and value pair keyed by an auto-incremented integer Id. Each
 * property reads and writes its value through GetValue and SetValue on EntityBase. The key for
 * that value is the static metadata object registered beside the property, so a property works
 * only through its registered metadata field.
 */
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.AppFramework.Identity
{
    public class UserClaim : EntityBase
    {
        public static EntityProperty ClaimTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserClaim, string>("ClaimType", true, false, false));
        public string ClaimType
        {
            get
            {
                return (string)GetValue(ClaimTypePropertyMetadata);
            }
            set
            {
                SetValue(ClaimTypePropertyMetadata, value);
            }
        }

        public static EntityProperty ClaimValuePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserClaim, string>("ClaimValue", true, false, false));
        public string ClaimValue
        {
            get
            {
                return (string)GetValue(ClaimValuePropertyMetadata);
            }
            set
            {
                SetValue(ClaimValuePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Among the registered properties of UserClaim, UserDetail and UserLogin, only Id sets the
        /// third flag, alongside its AutoIncrement attribute; the second flag is set exactly on the
        /// properties marked PrimaryKey.
        /// </summary>
        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserClaim, int>("Id", false, true, true));
        [AutoIncrement]
        [PrimaryKey]
        public int Id
        {
            get
            {
                return (int)GetValue(IdPropertyMetadata);
            }
            set
            {
                SetValue(IdPropertyMetadata, value);
            }
        }
    }
}

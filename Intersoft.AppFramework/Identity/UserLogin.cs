/*
 * Links a user to an external login, identified by a provider name and the key that provider
 * issued. LoginProvider, ProviderKey and UserId are all marked PrimaryKey, so together they form a
 * composite key. Two records with the same three values therefore denote the same login.
 */
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.AppFramework.Identity
{
    public class UserLogin : EntityBase
    {
        /// <summary>
        /// Creates an empty instance whose properties are assigned afterwards.
        /// </summary>
        public UserLogin()
        {

        }

        /// <summary>
        /// Sets the provider pair but leaves UserId unset, so UserId must be assigned before the
        /// composite key is complete.
        /// </summary>
        public UserLogin(string loginProvider, string providerKey)
        {
            LoginProvider = loginProvider;
            ProviderKey = providerKey;
        }

        public static EntityProperty LoginProviderPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserLogin, string>("LoginProvider", false, true, false));
        [PrimaryKey]
        public string LoginProvider
        {
            get
            {
                return (string)GetValue(LoginProviderPropertyMetadata);
            }
            set
            {
                SetValue(LoginProviderPropertyMetadata, value);
            }
        }

        public static EntityProperty ProviderKeyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserLogin, string>("ProviderKey", false, true, false));
        [PrimaryKey]
        public string ProviderKey
        {
            get
            {
                return (string)GetValue(ProviderKeyPropertyMetadata);
            }
            set
            {
                SetValue(ProviderKeyPropertyMetadata, value);
            }
        }

        public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserLogin, string>("UserId", false, true, false));
        [PrimaryKey]
        public string UserId
        {
            get
            {
                return (string)GetValue(UserIdPropertyMetadata);
            }
            set
            {
                SetValue(UserIdPropertyMetadata, value);
            }
        }
    }
}

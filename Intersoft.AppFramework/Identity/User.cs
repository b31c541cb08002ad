/*
 * Defines a user entity whose values live in the base entity's value store and are reached through
 * metadata registered per property. It holds plain string fields such as Email, UserName,
 * PasswordHash and SecurityStamp. It links to related data through three child lists (Claims,
 * Logins, Roles) and one child object, UserDetail. The photo and verification members required by
 * the user interfaces are implemented explicitly and forward to UserDetail. Initialize gives each
 * new instance its three empty lists.
 */
using System;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.AppFramework.Identity
{
    public class User : EntityBase, IUser, ITrackChanges, IUserPhoto
    {

        /// <summary>
        /// Claims is a list navigation queried in the Children direction, the same way as Logins
        /// and Roles. Initialize assigns it a list owned by this user.
        /// </summary>
        public static EntityProperty ClaimsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<UserClaim>>("Claims", false, "", QueryDirection.Children));
        [NavigationProperty(NavigationPropertyType.List)]
        public virtual RelatedList<UserClaim> Claims
        {
            get { return (RelatedList<UserClaim>)GetValue(ClaimsPropertyMetadata); }
            set { SetValue(ClaimsPropertyMetadata, value); }
        }

        public static EntityProperty DiscriminatorPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("Discriminator", false));
        public virtual String Discriminator
        {
            get { return (String)GetValue(DiscriminatorPropertyMetadata); }
            set { SetValue(DiscriminatorPropertyMetadata, value); }
        }

        public static EntityProperty EmailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("Email", false));
        [Email("^([\\w-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$", ErrorMessageResourceName = "EmailPatternValidation")]
        [Required(ErrorMessageResourceName="EmailRequired")]
        public virtual String Email
        {
            get { return (String)GetValue(EmailPropertyMetadata); }
            set { SetValue(EmailPropertyMetadata, value); }
        }

        /// <summary>
        /// Id is both required and the primary key, so it needs a value before the entity
        /// validates.
        /// </summary>
        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("Id", false, true));
        [Required(ErrorMessageResourceName="UserIdRequired")]
        [PrimaryKey]
        public virtual String Id
        {
            get { return (String)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty LoginsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<UserLogin>>("Logins", false, "", QueryDirection.Children));
        [NavigationProperty(NavigationPropertyType.List)]
        public virtual RelatedList<UserLogin> Logins
        {
            get { return (RelatedList<UserLogin>)GetValue(LoginsPropertyMetadata); }
            set { SetValue(LoginsPropertyMetadata, value); }
        }
        /// <summary>
        /// This member reads and writes through UserDetail, so UserDetail must already be set.
        /// Initialize creates only the three lists, not UserDetail.
        /// </summary>
        byte[] IUserPhoto.ImageData
        {
            get { return UserDetail.ImageData; }
            set { UserDetail.ImageData = value; }
        }
        /// <summary>
        /// Like ImageData, this flag is stored on UserDetail rather than on the user itself.
        /// </summary>
        bool IUser.IsVerified
        {
            get { return UserDetail.IsVerified; }
            set { UserDetail.IsVerified = value; }
        }

        public static EntityProperty PasswordHashPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("PasswordHash", false));
        public virtual String PasswordHash
        {
            get { return (String)GetValue(PasswordHashPropertyMetadata); }
            set { SetValue(PasswordHashPropertyMetadata, value); }
        }

        public static EntityProperty RolesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<Role>>("Roles", false, "", QueryDirection.Children));
        [NavigationProperty(NavigationPropertyType.List)]
        public virtual RelatedList<Role> Roles
        {
            get { return (RelatedList<Role>)GetValue(RolesPropertyMetadata); }
            set { SetValue(RolesPropertyMetadata, value); }
        }

        public static EntityProperty SecurityStampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("SecurityStamp", false));
        public virtual String SecurityStamp
        {
            get { return (String)GetValue(SecurityStampPropertyMetadata); }
            set { SetValue(SecurityStampPropertyMetadata, value); }
        }

        /// <summary>
        /// UserDetail is a single child object rather than a list. It carries the image bytes and
        /// verification flag exposed through the interfaces.
        /// </summary>
        public static EntityProperty UserDetailPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<User, UserDetail>("UserDetail", false, "", QueryDirection.Children));
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public virtual UserDetail UserDetail
        {
            get { return (UserDetail)GetValue(UserDetailPropertyMetadata); }
            set { SetValue(UserDetailPropertyMetadata, value); }
        }

        public static EntityProperty UserNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("UserName", false));
        [Required(ErrorMessageResourceName = "UsernameRequired")]
        public virtual String UserName
        {
            get { return (String)GetValue(UserNamePropertyMetadata); }
            set { SetValue(UserNamePropertyMetadata, value); }
        }
        /// <summary>
        /// The base setup runs first. The three lists are then stored through their setters, so
        /// they go into the value store with this user as owner.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            Claims = new RelatedList<UserClaim>(this);
            Logins = new RelatedList<UserLogin>(this);
            Roles = new RelatedList<Role>(this);
        }

    }
}

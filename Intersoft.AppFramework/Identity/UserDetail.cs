/*
 * Holds a user's profile, keyed by the string UserId, and turns the stored ImageUrl into a full
 * address for display. Persisted fields go through registered metadata and GetValue/SetValue,
 * while members marked IgnoreDataMember are computed or kept in plain properties. Both image URL
 * properties build on UserFilesPath. It reads BaseAppUrl from AppSettings, which is resolved once
 * from the container and cached on the instance.
 */
using System;
using System.Runtime.Serialization;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Containers;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.AppFramework.Identity
{
    public class UserDetail : EntityBase
    {
        /// <summary>
        /// Cached AppSettings; stays null until Settings is first read.
        /// </summary>
        AppSettings _settings;

        public static EntityProperty BirthDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserDetail, DateTime?>("BirthDate", true, false, false));
        public DateTime? BirthDate
        {
            get
            {
                return (DateTime?)GetValue(BirthDatePropertyMetadata);
            }
            set
            {
                SetValue(BirthDatePropertyMetadata, value);
            }
        }

        public static EntityProperty FirstNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserDetail, string>("FirstName", false, false, false));

        [Required(ErrorMessage = "First name is required.", ErrorMessageResourceName = "FirstNameRequired")]
        public string FirstName
        {
            get
            {
                return (string)GetValue(FirstNamePropertyMetadata);
            }
            set
            {
                SetValue(FirstNamePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Raw image bytes are kept in an auto-property rather than the entity's value store and
        /// are excluded from serialization.
        /// </summary>
        [IgnoreDataMember]
        public byte[] ImageData { get; set; }

        public static EntityProperty ImageUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserDetail, string>("ImageUrl", true, false, false));
        public string ImageUrl
        {
            get
            {
                return (string)GetValue(ImageUrlPropertyMetadata);
            }
            set
            {
                SetValue(ImageUrlPropertyMetadata, value);
            }
        }

        public static EntityProperty LastNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserDetail, string>("LastName", true, false, false));

        [Required(ErrorMessage = "Last name is required.", ErrorMessageResourceName = "LastNameRequired")]
        public string LastName
        {
            get
            {
                return (string)GetValue(LastNamePropertyMetadata);
            }
            set
            {
                SetValue(LastNamePropertyMetadata, value);
            }
        }

        /// <summary>
        /// With no ImageUrl this falls back to a bundled placeholder image, so bound views always
        /// get a source. A value starting with "http:" or "https:" is used as is; anything else is
        /// treated as a file name under UserFilesPath, e.g. "a.jpg" becomes BaseAppUrl +
        /// "/userfiles/a.jpg".
        /// </summary>
        [IgnoreDataMember]
        public string ResolvedImageUrl
        {
            get
            {
                if (String.IsNullOrEmpty(ImageUrl))
                    return "square_placeholder.png";
                else
                {
                    if (ImageUrl.StartsWith("http:") || ImageUrl.StartsWith("https:"))
                        return ImageUrl;
                    else
                        return UserFilesPath + ImageUrl;
                }
            }
        }

        [IgnoreDataMember]
        public string FormImageUrl
        {
            get
            {
                if (String.IsNullOrEmpty(ImageUrl))
                    return null;
                else
                {
                    if (ImageUrl.StartsWith("http:") || ImageUrl.StartsWith("https:"))
                        return ImageUrl;
                    else
                        return UserFilesPath + ImageUrl;
                }
            }
        }

        /// <summary>
        /// Resolves AppSettings from Container.Current on the first read and returns the cached
        /// instance afterwards, so this object keeps using the first AppSettings it obtained.
        /// </summary>
        AppSettings Settings
        {
            get
            {
                if (_settings == null)
                    _settings = Container.Current.Resolve<AppSettings>();

                return _settings;
            }
        }

        /// <summary>
        /// Not held in the value store and not serialized; it keeps whatever the caller assigns for
        /// this instance's lifetime.
        /// </summary>
        [IgnoreDataMember]
        public bool IsVerified { get; set; }
        [IgnoreDataMember]
        public string UserFilesPath
        {
            get
            {
                return Settings.BaseAppUrl + "/userfiles/";
            }
        }

        /// <summary>
        /// UserId is the only primary key of this entity and the only property here with the second
        /// metadata flag set.
        /// </summary>
        public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserDetail, string>("UserId", false, true, false));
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

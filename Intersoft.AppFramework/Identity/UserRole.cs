/*
 * Associates a user with a role by id, with an optional Role object, and raises property-change
 * notifications through ModelBase. Unlike the entity classes, its values live in private fields
 * rather than a registered value store.
 */
using Intersoft.AppFramework.Models;

namespace Intersoft.AppFramework.Identity
{
    public class UserRole : ModelBase
    {
        Role _role;
        string _roleId;
        string _userId;

        /// <summary>
        /// Setting Role does not update RoleId, nor the reverse, so callers must keep the two in
        /// step. Each setter raises OnPropertyChanged only when the value actually changes.
        /// </summary>
        public virtual Role Role
        {
            get
            {
                return _role;
            }
            set
            {
                if (_role != value)
                {
                    _role = value;
                    this.OnPropertyChanged("Role");
                }

            }
        }
        public virtual string RoleId
        {
            get
            {
                return _roleId;
            }
            set
            {
                if (_roleId != value)
                {
                    _roleId = value;
                    this.OnPropertyChanged("RoleId");
                }

            }
        }
        public virtual string UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                if (_userId != value)
                {
                    _userId = value;
                    this.OnPropertyChanged("UserId");
                }

            }
        }
    }
}

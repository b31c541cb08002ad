using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Reflection;
using System.Collections.ObjectModel;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Describes an entity property.
    /// </summary>
    public abstract class EntityProperty
    {
        #region Fields (5)

        /// <summary>
        /// Filled in on first read of PropertyInfo and reused after that.
        /// </summary>
        private PropertyInfo _propertyInfo;
        private Type _dataType;
        private Type _entityType;
        private bool _isNullable;
        private string _name;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Leaves every field unset; until a derived class assigns EntityType and Name,
        /// PropertyInfo stays null.
        /// </summary>
        protected EntityProperty()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityProperty"/> class.
        /// </summary>
        protected EntityProperty(Type entityType, string propertyName, Type dataType, bool isNullable)
        {
            this.EntityType = entityType;
            this.Name = propertyName;
            this.DataType = dataType;
            this.IsNullable = isNullable;
        }
        #endregion Constructors

        #region Properties (5)

        /// <summary>
        /// Gets the type of the underlying property.
        /// </summary>
        /// <value>
        /// The type of the underlying property.
        /// </value>
        public Type DataType
        {
            get { return _dataType; }
            protected set { _dataType = value;}
        }

        /// <summary>
        /// Gets the type of the entity.
        /// </summary>
        /// <value>
        /// The type of the entity.
        /// </value>
        public Type EntityType
        {
            get { return _entityType; }
            protected set { _entityType = value; }
        }

        public bool IsNullable
        {
            get { return _isNullable; }
            protected set { _isNullable = value; }
        }

        /// <summary>
        /// A property with no PropertyInfo counts as writable; only a found property that has no
        /// setter is read-only.
        /// </summary>
        public virtual bool IsReadOnly
        {
            get
            {
                return PropertyInfo != null && !PropertyInfo.CanWrite;
            }
        }

        /// <summary>
        /// Gets the property name.
        /// </summary>
        public string Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        /// <summary>
        /// Gets property information for the underlying type.
        /// </summary>
        public PropertyInfo PropertyInfo
        {
            get
            {
                // The reflection lookup runs only while the cache is empty and an entity type is
                // known. A failed lookup leaves the cache null, so it is retried on every later
                // read.
                if (_propertyInfo == null && EntityType != null)
                    _propertyInfo = EntityType.GetProperty(Name);

                return _propertyInfo;
            }
        }

        #endregion Properties
    }

    /// <summary>
    /// Captures a collection of entity properties.
    /// </summary>
    public class EntityPropertyCollection : ReadOnlyCollection<EntityProperty>
    {
        #region Constructors (1)

        public EntityPropertyCollection(IList<EntityProperty> source)
            : base(source)
        {
        }

        #endregion Constructors

        #region Indexers (2)

        /// <summary>
        /// Gets the specified property.
        /// </summary>
        public EntityProperty this[MemberInfo propertyInfo]
        {
            // Compares by reference, so it only matches the PropertyInfo instance that the entry
            // itself resolved. The first match wins and a miss yields null.
            get { return Items.FirstOrDefault(o => o.PropertyInfo == propertyInfo); }
        }

        /// <summary>
        /// Gets the specified property.
        /// </summary>
        public EntityProperty this[string propertyName]
        {
            // Goes through PropertyInfo rather than Name, so an entry whose property cannot be
            // resolved throws a NullReferenceException here instead of being skipped.
            get { return Items.FirstOrDefault(o => o.PropertyInfo.Name == propertyName); }
        }

        #endregion Indexers
    }
}

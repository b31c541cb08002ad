using System;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Describes a navigation entity property that captures an entity's relationship with other entities.
    /// </summary>
    public abstract class NavigationEntityProperty : EntityProperty
    {
        #region Fields (2)

        /// <summary>
        /// Set only by the derived constructors; the setter is protected, so it cannot change after
        /// construction.
        /// </summary>
        private QueryDirection _queryDirection;
        private string _relationName;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Initializes a new instance of the <see cref="NavigationEntityProperty"/> class.
        /// </summary>
        protected NavigationEntityProperty(Type entityType, string propertyName, Type dataType, bool isNullable)
            : base(entityType, propertyName, dataType, isNullable) { }

        #endregion Constructors

        #region Properties (2)

        /// <summary>
        /// Gets a value indicating whether this navigation property relationship is a scalar type.
        /// </summary>
        public abstract bool IsScalar { get; }

        /// <summary>
        /// Gets the direction this navigation property should be queried for.
        /// </summary>
        public QueryDirection QueryDirection
        {
            get { return _queryDirection; }
            protected set { _queryDirection = value; }
        }

        /// <summary>
        /// Gets the related type's relation name that describes the relationship between the two entities.
        /// </summary>
        public string RelationName
        {
            // This is the name of the relation that links the two entity types, not a property
            // name.
            get { return _relationName; }
            protected set { _relationName = value; }
        }

        #endregion Properties
    }

    /// <summary>
    /// Describes a navigation list entity property that captures an entity's relationship with other entities.
    /// </summary>
    public partial class NavigationListEntityProperty<TInstance, TValue> : NavigationEntityProperty
    {
        #region Constructors (1)

        /// <summary>
        /// Initializes a new instance of the <see cref="NavigationListEntityProperty{TInstance,TValue}"/> class.
        /// </summary>
        public NavigationListEntityProperty(string propertyName, bool isNullable, string relationName, QueryDirection queryDirection)
            : base(typeof(TInstance), propertyName, typeof(TValue), isNullable)
        {
            // RelationName and QueryDirection are set only by these constructors, so a property
            // keeps the same relation for its whole life.
            this.RelationName = relationName;
            this.QueryDirection = queryDirection;
        }

        #endregion Constructors

        #region Properties (1)

        /// <summary>
        /// Gets a value indicating whether this instance is a scalar type.
        /// </summary>
        public override bool IsScalar
        {
            // A list navigation property is never scalar; RelatedList uses this to decide whether
            // to write a back-reference onto a child.
            get { return false; }
        }

        #endregion Properties
    }

    /// <summary>
    /// Describes a navigation scalar entity property that captures an entity's relationship with other entities.
    /// </summary>
    public class NavigationScalarEntityProperty<TInstance, TValue> : NavigationEntityProperty
    {
        #region Constructors (1)

        /// <summary>
        /// Initializes a new instance of the <see cref="NavigationScalarEntityProperty{TInstance,TValue}"/> class.
        /// </summary>
        public NavigationScalarEntityProperty(string propertyName, bool isNullable, string relationName, QueryDirection queryDirection)
            : base(typeof(TInstance), propertyName, typeof(TValue), isNullable)
        {
            this.RelationName = relationName;
            this.QueryDirection = queryDirection;
        }

        #endregion Constructors

        #region Properties (1)

        /// <summary>
        /// Gets a value indicating whether this instance is a scalar type.
        /// </summary>
        public override bool IsScalar
        {
            // A scalar navigation property holds a single related entity, so RelatedList sets it
            // to the owner when a child is added.
            get { return true; }
        }

        #endregion Properties
    }
}

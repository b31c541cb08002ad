/*
 * Keeps the other side of an entity relationship in step with a list of related entities. On each
 * change, OnCollectionChanged lets the base collection handle it first, then sends adds to OnAdd
 * and removes to OnRemove. These record or drop each item in References and set or clear the
 * item's back-reference to the list's owner. The V1 path finds the relationship in the item type's
 * metadata, keyed by the owner's entity type. The V2 path runs only on the client and finds it in
 * the store's principal navigation map, keyed by the governing Property.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Represents a dynamic data collection that provides notifications when items get added, removed, or when the whole list is refreshed.
    /// </summary>
    public class RelatedList<T> : EntityCollection<T> where T : IEntity
    {
        #region Fields (1)

        /// <summary>
        /// Navigation property on the owner's type that this list stands for; the V2 paths use it
        /// as the key into PrincipalNavigationRelationMap, so a list built without it does no V2
        /// linking.
        /// </summary>
        private EntityProperty _property;

        #endregion Fields

        #region Constructors (3)

        /// <summary>
        /// Initializes a new instance of the <see cref="RelatedList&lt;T&gt;"/> class.
        /// </summary>
        public RelatedList()
            : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RelatedList&lt;T&gt;"/> class.
        /// </summary>
        public RelatedList(IEntity owner)
            : base(owner) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RelatedList&lt;T&gt;"/> class.
        /// </summary>
        public RelatedList(IEntity owner, EntityProperty property)
            : base(owner) { this.Property = property; }

        #endregion Constructors

        #region Properties (1)

        /// <summary>
        /// Gets the property that governs this related list.
        /// </summary>
        public EntityProperty Property
        {
            get { return this._property; }
            // Set only by the constructor that takes a property, so in the shown code it does not
            // change after construction.
            private set { this._property = value; }
        }

        #endregion Properties

        #region Methods (4)

        // Private Methods (2) 
        private void OnAdd(NotifyCollectionChangedEventArgs e)
        {
            // A list with no owner has no entity type; the later Owner null checks skip linking.
            Type entityType = Owner != null ? Owner.EntityAspect.EntityType : null;

            // GetEntityMetadata may create a T to run its static registration; if it still returns
            // null, added items are neither recorded in References nor linked.
            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(typeof(T));

            if (metadata != null)
            {
                foreach (IEntity entity in e.NewItems)
                {
                    // Recorded before the relationship checks, so every added item is tracked once
                    // metadata exists, even when no link is made.
                    References.Add(entity, entity);

                    // For an item of type T added to an owner of type A, V1 uses the entry for A
                    // in T's metadata, if there is one; nothing is linked while the owner suspends
                    // change tracking.
                    if (Owner != null && !Owner.SuspendTrackChanges && EntityContainer.Version == Version.V1 &&
                            metadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(entityType))
                    {
                        EntityRelationshipMetadata relationship = metadata.RelationshipMetadataFromNavigationPropertyType[entityType];

                        // Only a scalar back-reference can point at a single owner, so only then
                        // is the owner written into the item.
                        if (relationship.NavigationProperty.IsScalar)
                            entity.SetValue(relationship.NavigationProperty, Owner);

                        // An item that already belongs to a container stays there; only items
                        // without one join the owner's container.
                        if (Owner.EntityContainer != null && entity.EntityContainer == null)
                            Owner.EntityContainer.AddEntity(entity);
                    }
                    else if (Owner != null && !Owner.SuspendTrackChanges && EntityContainer.Version == Version.V2 &&
                            EntityMetadata.IsClient() && this.Property != null && EntityMetadataStore.Instance.PrincipalNavigationRelationMap.ContainsKey(this.Property.EntityType))
                    {
                        // Relations of the owner's entity type, keyed by navigation property; the
                        // matching relation gives the dependent property that points back at the
                        // owner.
                        Dictionary<NavigationEntityProperty, EntityRelation> navigationPropertyRelationship = EntityMetadataStore.Instance.PrincipalNavigationRelationMap[this.Property.EntityType];

                        if (navigationPropertyRelationship.ContainsKey(Property as NavigationEntityProperty))
                        {
                            EntityRelation relationship = navigationPropertyRelationship[Property as NavigationEntityProperty];

                            if (relationship.DependentNavigationProperty.IsScalar)
                                entity.SetValue(relationship.DependentNavigationProperty, Owner);

                            if (Owner.EntityContainer != null && entity.EntityContainer == null)
                                Owner.EntityContainer.AddEntity(entity);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A list with no owner has no entity type, as in OnAdd.
        /// </summary>
        private void OnRemove(NotifyCollectionChangedEventArgs e)
        {
            Type entityType = Owner != null ? Owner.EntityAspect.EntityType : null;

            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(typeof(T));
            EntityRelationshipMetadata relationship = null;

            // V1 drops items from References only when metadata exists, while V2 drops them
            // whether or not it does.
            if (EntityContainer.Version == Version.V1)
            {
                // In V1, items are removed from References whenever metadata exists; the
                // back-reference is cleared only when a relationship is found.
                if (metadata != null)
                {
                    if (entityType != null && metadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(entityType))
                        relationship = metadata.RelationshipMetadataFromNavigationPropertyType[entityType];

                    foreach (IEntity entity in e.OldItems)
                    {
                        References.Remove(entity);

                        if (relationship != null && Owner != null && !Owner.SuspendTrackChanges)
                        {
                            // With a container the cleared reference is set through the tracked
                            // path; without one it is set with SetValueNoTracking.
                            if (Owner.EntityContainer != null)
                                entity.SetValue(relationship.NavigationProperty, null);
                            else
                                entity.SetValueNoTracking(relationship.NavigationProperty, null);
                        }
                    }
                }
            }
            else if (EntityContainer.Version == Version.V2 && EntityMetadata.IsClient())
            {
                foreach (IEntity entity in e.OldItems)
                {
                    References.Remove(entity);

                    if (Owner != null && !Owner.SuspendTrackChanges &&
                            this.Property != null && EntityMetadataStore.Instance.PrincipalNavigationRelationMap.ContainsKey(this.Property.EntityType))
                    {
                        Dictionary<NavigationEntityProperty, EntityRelation> navigationPropertyRelationship = EntityMetadataStore.Instance.PrincipalNavigationRelationMap[this.Property.EntityType];

                        if (navigationPropertyRelationship.ContainsKey(Property as NavigationEntityProperty))
                        {
                            EntityRelation principalRelation = navigationPropertyRelationship[Property as NavigationEntityProperty];

                            if (Owner.EntityContainer != null)
                                entity.SetValue(principalRelation.DependentNavigationProperty, null);
                            else
                                entity.SetValueNoTracking(principalRelation.DependentNavigationProperty, null);
                        }
                    }
                }
            }
        }

        // Protected Methods (1) 
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Base handling runs before the relationship work, so the list change is processed
            // before items' back-references are set or cleared.
            base.OnCollectionChanged(e);

            // Other actions, such as Replace or Reset, reach neither OnAdd nor OnRemove, so their
            // items' References entries and back-references are left as they are.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    OnAdd(e);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    OnRemove(e);
                    break;
            }
        }

        #endregion Methods
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using Intersoft.Crosslight.Utilities;

namespace Intersoft.Crosslight.Data.EntityModel
{
	/// <summary>
	/// Represents a base implementation of <see cref="IEntity"/> interface.
	/// </summary>
	public abstract class EntityBase : IEditableObject, IEntity, ITrackChanges, INotifyPropertyChanged, INotifyDataErrorInfo, IDataValidation, IDataValidationErrorManager, ICustomSerializer, ICustomDeserializer, IPropertyAccessor
	{
		private Dictionary<EntityProperty, object> currentValues;
		private Dictionary<EntityProperty, object> editingValues;
		private EntityAspect entityAspect;
		private Dictionary<EntityProperty, object> originalValues;

		private readonly List<ValidationResult> errors = new List<ValidationResult>();

		/// <summary>
		/// Initializes a new instance of the <see cref="EntityBase"/> class.
		/// </summary>
		public EntityBase()
		{
			// The IsConstructing flag makes values set in Initialize land in OriginalValues
			// without marking the entity Modified.
			IsConstructing = true;
			Initialize();
			IsConstructing = false;
		}

		/// <summary>
		/// Gets the property values that represent the edited version of the entity.
		/// </summary>
		/// <value>The editing values.</value>
		protected Dictionary<EntityProperty, object> EditingValues
		{
			get
			{
				if (editingValues == null)
					editingValues = new Dictionary<EntityProperty, object>();

				return editingValues;
			}
		}

		#region Internal properties

		/// <summary>
		/// Gets or sets the entity container.
		/// </summary>
		/// <value>The entity container.</value>
		[IgnoreDataMember]
		public IEntityContainer EntityContainer
		{
			get; internal set;
		}

		/// <summary>
		/// Determines whether the entity is being added.
		/// </summary>
		/// <value><c>true</c> if the entity is being added; otherwise, <c>false</c>.</value>
		[IgnoreDataMember]
		public bool IsAdding
		{
			get; internal set;
		}
		/// <summary>
		/// Determines whether the entity is being attached.
		/// </summary>
		/// <value><c>true</c> if the entity is being attached; otherwise, <c>false</c>.</value>
		[IgnoreDataMember]
		public bool IsAttaching
		{
			get; internal set;
		}

		/// <summary>
		/// Determines whether the entity is being constructed.
		/// </summary>
		/// <value><c>true</c> if the entity is being constructed; otherwise, <c>false</c>.</value>
		bool IsConstructing
		{
			get;
			set;
		}

		/// <summary>
		/// Determines whether the entity is being edited.
		/// </summary>
		/// <value><c>true</c> if the entity is being edited; otherwise, <c>false</c>.</value>
		protected bool IsEditing
		{
			get;
			set;
		}

		/// <summary>
		/// Determines whether the entity is in relationship management process.
		/// </summary>
		/// <value><c>true</c> if the entity is in relationship management process; otherwise, <c>false</c>.</value>
		[IgnoreDataMember]
		public bool IsManagingForeignKeyRelationship
		{
			get; internal set;
		}

		/// <summary>
		/// Determines whether the entity is being traversed.
		/// </summary>
		/// <value><c>true</c> if the entity is being traversed; otherwise, <c>false</c>.</value>
		[IgnoreDataMember]
		public bool IsTraversingEntity
		{
			get; internal set;
		}

		/// <summary>
		/// Gets the owner of the entity.
		/// </summary>
		/// <value>The owner of the entity.</value>
		internal IList Owner
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the state of the entity before edit.
		/// </summary>
		/// <value>The state of the entity.</value>
		protected EntityState StateBeforeEdit
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this entity is current track changes suspended.
		/// </summary>
		/// <value>
		/// <c>true</c> to is current track changes suspended; otherwise, <c>false</c>.
		/// </value>
		private bool SuspendTrackChanges
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// Clears all the errors.
		/// </summary>
		public void ClearAllErrors()
		{
			var list = new List<string>();
			foreach (var error in errors)
			{
				foreach (var propertyName in error.MemberNames)
				{
					if (!list.Contains(propertyName))
						list.Add(propertyName);
				}
			}

			errors.Clear();

			// An empty property name signals an entity-level error change. Each affected property
			// then gets a PropertyChanged notification so its bindings refresh.
			OnErrorsChanged(String.Empty);
			foreach (var propertyName in list)
				OnPropertyChanged(propertyName);
		}

		/// <summary>
		/// Clears the error.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		public void ClearError(string propertyName)
		{
			var itemsToRemove = new List<ValidationResult>();
			foreach (var error in errors)
			{
				if (!error.MemberNames.Contains(propertyName))
					continue;

				((IList)error.MemberNames).Remove(propertyName);

				if (error.MemberNames.Any())
					continue;

				itemsToRemove.Add(error);
			}

			foreach (var error in itemsToRemove)
				errors.Remove(error);

			OnErrorsChanged(propertyName);
		}

		/// <summary>
		/// Returns all error from this instance.
		/// </summary>
		/// <returns>
		/// an 
		/// IEnumerable which contains the errors.
		/// </returns>
		public IEnumerable<ValidationResult> GetAllErrors()
		{
			return errors.Where(o => !o.IsSuccess).ToList();
		}

		/// <summary>
		/// Gets the name of the entity type to be used when the entity actions are submitted over any transport.
		/// </summary>
		/// <returns>The corresponding name for the transport.</returns>
		protected virtual string GetEntityTypeName()
		{
			// A name registered in the type map wins. Otherwise the name is Namespace.Name,
			// without any assembly qualification.
			Type type = EntityAspect.EntityType;
			if (EntityTypeManager.Instance.TypeMap.ContainsKey(type))
				return EntityTypeManager.Instance.TypeMap[type];

			return type.Namespace + "." + type.Name;
		}

		/// <summary>
		/// Gets the name of the member based on the specified expression.
		/// </summary>
		/// <param name="body">The expression to traverse.</param>
		/// <returns>The corresponding member name.</returns>
		private string GetMemberName(Expression body)
		{
			// Expressions that box a value type are wrapped in a Convert UnaryExpression, so the
			// member is read from its operand.
			if (!(body is MemberExpression))
				return ((MemberExpression)((UnaryExpression)body).Operand).Member.Name;
			return ((MemberExpression)body).Member.Name;
		}

		private EntityProperty GetProperty(string propertyName)
		{
			var metadata = EntityAspect.Metadata;
			if (metadata == null)
				return null;

			var propertyMap = EntityAspect.Metadata.EntityPropertyMap;

			if (propertyMap != null && propertyMap.ContainsKey(propertyName))
				return propertyMap[propertyName];

			return null;
		}

		internal RequestEntityAspectMetadata GetRequestEntityAspectMetadata()
		{
			Dictionary<string, object> originalValuesMap = null;
			RequestAutoGeneratedKeyMetadata requestAutoGeneratedKeyMetadata = null;

			RequestEntityAspectMetadata requestEntityAspectMetadata = new RequestEntityAspectMetadata();
			requestEntityAspectMetadata.EntityTypeName = GetEntityTypeName();
			requestEntityAspectMetadata.EntityState = EntityAspect.EntityState.ToString();
			requestEntityAspectMetadata.DefaultResourceName = EntityAspect.ResourceName;

			originalValuesMap = new Dictionary<string, object>();

			foreach (var pair in OriginalValues)
			{
				// Only data properties are sent in the original values. Navigation entries are
				// skipped.
				if ((pair.Key as DataEntityProperty) == null)
					continue;

				originalValuesMap.Add(pair.Key.Name, pair.Value);
			}

			requestEntityAspectMetadata.OriginalValuesMap = originalValuesMap;

			if (EntityAspect.EntityState == EntityState.Added)
			{
				var autoGeneratedKeyMetadata = EntityAspect.GetAutoGeneratedKeyMetadata();
				if (autoGeneratedKeyMetadata != null)
				{
					requestAutoGeneratedKeyMetadata = new RequestAutoGeneratedKeyMetadata();
					requestAutoGeneratedKeyMetadata.AutoGeneratedKeyType = autoGeneratedKeyMetadata.AutoGeneratedKeyType.ToString();
					requestAutoGeneratedKeyMetadata.PropertyName = autoGeneratedKeyMetadata.PropertyName;

					requestEntityAspectMetadata.AutoGeneratedKey = requestAutoGeneratedKeyMetadata;
				}
			}
			
			return requestEntityAspectMetadata;
		}

		/// <summary>
		/// Returns the property value that corresponds to this instance.
		/// </summary>
		/// <param name="property">The property to return the value for.</param>
		/// <param name="version">One of the <see cref="EntityVersion"/> values.</param>
		/// <returns>The property value that corresponds to this instance.</returns>
		public virtual object GetValue(EntityProperty property, EntityVersion version)
		{
			// Traversal, meaning a fallback to lookup, is allowed only for scalar navigation
			// properties whose container has a lookup container. Only then does a stored null
			// count as "not found" rather than as a real null value.
			bool canTraverse = false;
			if (property is NavigationEntityProperty &&
				((NavigationEntityProperty)property).IsScalar &&
				EntityContainer is EntityContainer &&
				((EntityContainer)EntityContainer).LookupContainer != null)
			{
				canTraverse = true;
			}

			Dictionary<EntityProperty, object> values = null;

			if (version == EntityVersion.Current)
				values = CurrentValues;
			else if (version == EntityVersion.Original)
				values = OriginalValues;
			else if (version == EntityVersion.Proposed)
				values = EditingValues;
			else
			{
				// In Default mode, navigation properties and reads during construction always use
				// OriginalValues. Other properties read the edit buffer while editing and
				// CurrentValues otherwise.
				if (property is NavigationEntityProperty ||
					IsConstructing)
					values = OriginalValues;
				else if (IsEditing)
					values = EditingValues;
				else
					values = CurrentValues;
			}

			if (values.ContainsKey(property))
			{
				object value = values[property];
				if (value != null || !canTraverse)
					return value;
			}

			// A missing value in the chosen version falls back to OriginalValues. For example, an
			// unedited property read during editing returns its server value.
			values = OriginalValues;

			if (values.ContainsKey(property))
			{
				object value = values[property];
				if (value != null || !canTraverse)
					return value;
			}

			// When no version holds a value, data properties return their declared default. Scalar
			// navigations resolve through the lookup container, which yields null while attaching,
			// adding, traversing or managing relationships.
			var dataProperty = property as DataEntityProperty;
			if (dataProperty != null)
				return dataProperty.DefaultValue;

			var navigationProperty = property as NavigationEntityProperty;
			if (navigationProperty != null && navigationProperty.IsScalar)
				return LookupEntity(navigationProperty, false);

			return null;
		}

		/// <summary>
		/// Returns the corresponding self entity of the specified navigation property (based on <see cref="EntityRelation"/>).
		/// </summary>
		/// <param name="navigationProperty">The navigation property definition that is required to lookup the other side of the navigation.</param>
		/// <param name="enforce">
		/// A flag to indicate whether to enforce the lookup at all cases.  Default is <c>false</c>, which would tell the operation to stop when
		/// the <see cref="EntityBase"/> is attaching, adding, or entity traversal or relationship management is taking place.
		/// </param>
		/// <returns>A <see cref="System.Object"/>.</returns>
		public object LookupSelfEntity(NavigationEntityProperty navigationProperty, bool enforce = false)
		{
			EntityContainer container = EntityContainer as EntityContainer;
			if (container == null)
				return null;

			if (!enforce)
			{
				if (IsAttaching || IsAdding || IsTraversingEntity || IsManagingForeignKeyRelationship)
					return null;
			}

			// The indexer throws if the entity type has no entry in the dependent relation map.
			Dictionary<NavigationEntityProperty, EntityRelation> relations = EntityMetadataStore.Instance.DependentNavigationRelationMap[EntityAspect.EntityType];
			if (!relations.ContainsKey(navigationProperty))
				return null;

			EntityRelation relation = relations[navigationProperty];
			Dictionary<EntityProperty, object> entityId = new Dictionary<EntityProperty, object>();
			var dependentKeyProperties = relation.DependentKeyProperties;
			for (int i = 0; i < dependentKeyProperties.Length; i++)
			{
				var property = dependentKeyProperties[i];
				entityId.Add(property, GetValue(property));
			}

			var entities = container.GetContainer(relation.PrincipalType);
			// The principal is found by joining its dependent key values with commas, with null
			// written as an empty string. This must match the key format the container uses for
			// its entries.
			var key = String.Join(",", entityId.Select(o => o.Value == null ? "" : o.Value.ToString()).ToArray());
			IEntity reference = null;

			if (entities.ContainsKey(key))
				reference = entities[key];

			return reference;
		}

		/// <summary>
		/// Runs during construction of a <see cref="EntityBase" /> class.
		/// </summary>
		protected virtual void Initialize()
		{
		}

		/// <summary>
		/// Determines whether two expressions used to specify a property are equal or not.
		/// </summary>
		/// <param name="sourceProperty">The source property.</param>
		/// <param name="targetProperty">The target property.</param>
		/// <returns>
		/// <c>true</c> if source and target property is equal; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyEqual(Expression<Func<object>> sourceProperty, Expression<Func<object>> targetProperty)
		{
			var sourcePropertyName = GetMemberName(sourceProperty.Body);
			var targetPropertyName = GetMemberName(targetProperty.Body);

			return sourcePropertyName == targetPropertyName;
		}

        /// <summary>
        /// Determines whether two objects are equal or not.
        /// </summary>
        /// <param name="value1">The first object.</param>
        /// <param name="value2">The second object.</param>
        /// <returns>Whether the two objects are equal or not.</returns>
        private bool IsValueEqual(object value1, object value2)
        {
            if (value1 == null)
                return value1 == value2;

            return value1.Equals(value2);
        }

		/// <summary>
		/// Returns the corresponding entity of the specified navigation property (based on <see cref="EntityRelation"/>).
		/// </summary>
		/// <param name="navigationProperty">The navigation property definition that is required to lookup the navigation.</param>
		/// <param name="enforce">
		/// A flag to indicate whether to enforce the lookup at all cases.  Default is <c>false</c>, which would tell the operation to stop when
		/// the <see cref="EntityBase"/> is attaching, adding, or entity traversal or relationship management is taking place.
		/// </param>
		/// <returns>A <see cref="System.Object"/>.</returns>
		public object LookupEntity(NavigationEntityProperty navigationProperty, bool enforce = false)
		{
			EntityContainer container = EntityContainer as EntityContainer;
			if (container == null)
				return null;

			EntityContainer lookupContainer = container.LookupContainer;
			if (lookupContainer == null)
				return null;

			if (!enforce)
			{
				// Unless enforced, lookups are skipped while the entity is being attached, added,
				// traversed or relationship-managed. This avoids resolving references in the
				// middle of those operations.
				if (IsAttaching || IsAdding || IsTraversingEntity || IsManagingForeignKeyRelationship)
					return null;
			}

			Dictionary<NavigationEntityProperty, EntityRelation> relations = EntityMetadataStore.Instance.DependentNavigationRelationMap[EntityAspect.EntityType];
			if (!relations.ContainsKey(navigationProperty))
				return null;

			EntityRelation relation = relations[navigationProperty];
			Dictionary<EntityProperty, object> entityId = new Dictionary<EntityProperty, object>();
			var dependentKeyProperties = relation.DependentKeyProperties;
			for (int i = 0; i < dependentKeyProperties.Length; i++)
			{
				var property = dependentKeyProperties[i];
				entityId.Add(property, GetValue(property));
			}
			var entities = lookupContainer.GetContainer(relation.PrincipalType);
			var key = String.Join(",", entityId.Select(o => o.Value == null ? "" : o.Value.ToString()).ToArray());
			IEntity reference = null;
			if (entities.ContainsKey(key))
				reference = entities[key];

			return reference;
		}


		/// <summary>
		/// Called when the <see cref="ErrorsChanged" /> event is raised.
		/// </summary>
		/// <param name="e">The <see cref="System.ComponentModel.DataErrorsChangedEventArgs"/> instance containing the event data.</param>
		private void OnErrorsChanged(DataErrorsChangedEventArgs e)
		{
			var handler = ErrorsChanged;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
		/// Called when the <see cref="ErrorsChanged" /> event is raised.
		/// </summary>
		/// <param name="propertyName">Name of the property that has been changed.</param>
		protected virtual void OnErrorsChanged(string propertyName)
		{
			OnErrorsChanged(new DataErrorsChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Called when the <see cref="PropertyChanged" /> event is raised.
		/// </summary>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			var handler = PropertyChanged;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
		/// Called when the <see cref="PropertyChanged" /> event is raised.
		/// </summary>
		/// <param name="propertyName">Name of the property that has been changed.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Called when the <see cref="PropertyChanged" /> event is raised.
		/// </summary>
		/// <param name="property">The fuction that represent the property to be changed.</param>
		protected virtual void OnPropertyChanged(Expression<Func<object>> property)
		{
			OnPropertyChanged(GetMemberName(property.Body));
		}

		/// <summary>
		/// Raises the <c>PropertyChanged</c> event for the specified related property on view models related to the underlying entity
		/// to be updated with the new value of the property.
		/// </summary>
		/// <param name="property">The property that has been changed thus another related property to be updated.</param>
		public virtual void RaisePropertyChanged(Expression<Func<object>> property)
		{
			OnPropertyChanged(property);
		}

		/// <summary>
		/// Sets an error and uses the specified error message and property name.
		/// </summary>
		/// <param name="errorMessage">The error message.</param>
		/// <param name="propertyName">The name of the property.</param>
		public void SetError(string errorMessage, string propertyName)
		{
			errors.Add(new ValidationResult(errorMessage, propertyName));

			OnErrorsChanged(propertyName);
			OnPropertyChanged(propertyName);
		}

		/// <summary>
		/// Sets the specified property value to the source value.
		/// </summary>
		/// <typeparam name="T">The type of property value type.</typeparam>
		/// <param name="source">The source.</param>
		/// <param name="target">The target value.</param>
		/// <param name="property">The fuction that represent the property to be changed.</param>
		/// <returns>
		/// .<c>true</c> if the property value is successfully set; otherwise, <c>false</c> if the current value is equal with
		/// to the source.
		/// </returns>
		public bool SetProperty<T>(ref T source, T target, Expression<Func<object>> property)
		{
			if (Object.Equals(source, target))
				return false;

			source = target;

			OnPropertyChanged(property);

			return true;
		}

		/// <summary>
		/// Replaces the temporary key value of the first key that matches one of the specified key mappings.
		/// </summary>
		/// <param name="keyValues">The key values to update.</param>
		/// <param name="keyMappings">The mappings between the real and the temporary key values.</param>
		/// <returns>The updated key values.</returns>
		internal static Dictionary<EntityProperty, object> GetKeyValues(Dictionary<EntityProperty, object> keyValues, IList<KeyMapping> keyMappings)
		{
			if (keyMappings == null)
				return keyValues;

			EntityProperty matchedProperty = null;

			foreach (var keyMapping in keyMappings)
			{
				foreach (var pair in keyValues)
				{
					object realValue = null;
					try
					{
						// Each real key value is converted to the property's type, so string and
						// numeric forms can be compared. A value that fails to convert is treated
						// as no match.
						realValue = Converter.Convert(pair.Key.DataType, keyMapping.RealValue);
					}
					catch (InvalidCastException)
					{
					}

					if (realValue != null && realValue.Equals(pair.Value))
					{
						matchedProperty = pair.Key;
						break;
					}
				}

				// Only the first mapping that matches any key property is applied. The dictionary
				// passed in is changed in place and then returned.
				if (matchedProperty != null)
				{
					object tempValue = Converter.Convert(matchedProperty.DataType, keyMapping.TempValue);
					keyValues[matchedProperty] = tempValue;
					break;
				}
			}

			return keyValues;
		}

        #region Internal methods

		/// <summary>
		/// Called after deserialization.
		/// </summary>
		/// <param name="context">The context.</param>
		void ICustomDeserializer.OnDeserialized(DeserializationContext context)
		{
			/* Restore entity status currently on the server. */
			IDictionary<string, object> jsonObject = context.JsonObject as IDictionary<string, object>;

			if (jsonObject != null && jsonObject.ContainsKey("EntityAspect"))
			{
				IDictionary<string, object> entityAspectInfo = jsonObject["EntityAspect"] as IDictionary<string, object>;
				if (entityAspectInfo != null && entityAspectInfo.ContainsKey("EntityState"))
				{
					// The server state is matched case-insensitively. Any other value, such as
					// Unchanged, leaves the local state as it is.
					switch ((entityAspectInfo["EntityState"].ToString()).ToLowerInvariant())
					{
						case "added":
							EntityAspect.EntityState = EntityState.Added;
							break;
						case "modified":
							EntityAspect.EntityState = EntityState.Modified;
							break;
						case "deleted":
							EntityAspect.EntityState = EntityState.Deleted;
							break;
					}
				}
			}

		}

		/// <summary>
		/// Raises after serialization.
		/// </summary>
		/// <param name="context">The context.</param>
		void ICustomSerializer.OnSerialized(SerializationContext context)
		{
			OnSerialized(context);
		}

		/// <summary>
		/// Called after serialization.
		/// </summary>
		/// <param name="context">The context.</param>
		protected virtual void OnSerialized(SerializationContext context)
		{
			((Dictionary<string, object>)context.CustomData).Add("EntityAspect", GetRequestEntityAspectMetadata());
		}

        #endregion

        #region IDataValidation

        /// <summary>
        /// Validates the properties of current object and sets the resulting errors.
        /// </summary>
        public virtual void Validate()
        {
            // Errors are cleared before the service runs, so the entity ends up error-free when
            // there is no validation service or the service returns no results.
            ClearAllErrors();

            var validationService = ServiceProvider.GetService<IValidationService>();
            if (validationService == null)
                return;

            var results = validationService.Validate(this);
            if (results == null)
                return;

            foreach (var result in results)
            {
                if (result == null || result.IsSuccess)
                    continue;

                // A failed result adds one error entry per member name, and each entry raises its
                // own change events.
                foreach (var member in result.MemberNames)
                    SetError(result.ErrorMessage, member);
            }
        }

        /// <summary>
        /// Clears the all error messages from this instance.
        /// </summary>
        void IDataValidationErrorManager.ClearErrors()
        {
            ClearAllErrors();
        }

        #endregion

		#region IEditableObject

		/// <summary>
		/// Called when editing is going to begin.
		/// </summary>
		public virtual void BeginEdit()
		{
		    // A locked entity ignores edit, cancel and set calls. No state changes and no events
		    // are raised.
		    if (EntityAspect.IsLocked)
		        return;

			if (IsEditing)
				return;

			StateBeforeEdit = EntityAspect.EntityState;

			// Beginning an edit marks a non-Added entity as Modified right away. CancelEdit
			// restores the state recorded in StateBeforeEdit.
			if (EntityAspect.EntityState != EntityState.Added)
				EntityAspect.EntityState = EntityState.Modified;

			EditingValues.Clear();
			IsEditing = true;

			// The edit buffer starts as a copy of CurrentValues only. Properties that are only
			// present in OriginalValues fall back to those values through GetValue.
			foreach (var pair in CurrentValues)
				EditingValues.Add(pair.Key, pair.Value);
		}

		/// <summary>
		/// Called when editing is canceled.
		/// </summary>
		public virtual void CancelEdit()
		{
		    if (EntityAspect.IsLocked)
		        return;

			EntityAspect.EntityState = StateBeforeEdit;

			IsEditing = false;

			// Notifications are raised for the current-value properties after IsEditing is
			// cleared, so bindings re-read the values from outside the edit.
			foreach (var pair in CurrentValues)
				OnPropertyChanged(pair.Key.Name);

			// Relationships are re-managed only when the buffer held values, since dropping them
			// may have changed keys or links.
			if (EditingValues.Count > 0)
			{
				EditingValues.Clear();

				if (EntityContainer != null)
					EntityContainer.ManageRelationship(this);
			}
		}

		/// <summary>
		/// Called when editing is completed.
		/// </summary>
		public virtual void EndEdit()
		{
		    if (EntityAspect.IsLocked)
		        return;

			IsEditing = false;

			// Ending an edit copies every buffered value into CurrentValues, adding new keys where
			// needed, and the buffer is emptied afterwards.
			foreach (var pair in EditingValues)
			{
				if (CurrentValues.ContainsKey(pair.Key))
					CurrentValues[pair.Key] = pair.Value;
				else
					CurrentValues.Add(pair.Key, pair.Value);
			}

			EditingValues.Clear();
		}

		#endregion

		/// <summary>
		/// Clones itself into a new entity.
		/// </summary>
		/// <returns>The newly cloned entity.</returns>
		public virtual EntityBase Clone()
		{
			// The clone copies only data properties, and only their original and current values.
			// Navigation links, edit values, state and errors are not copied.
			EntityBase entity = Activator.CreateInstance(EntityAspect.EntityType) as EntityBase;
			foreach (var pair in OriginalValues)
			{
				if ((pair.Key as DataEntityProperty) == null)
					continue;

				if (entity.OriginalValues.ContainsKey(pair.Key))
					entity.OriginalValues[pair.Key] = pair.Value;
				else
					entity.OriginalValues.Add(pair.Key, pair.Value);
			}

			foreach (var pair in CurrentValues)
			{
				if ((pair.Key as DataEntityProperty) == null)
					continue;

				if (entity.CurrentValues.ContainsKey(pair.Key))
					entity.CurrentValues[pair.Key] = pair.Value;
				else
					entity.CurrentValues.Add(pair.Key, pair.Value);
			}

			return entity;
		}

		#region IEntity

		/// <summary>
		/// Gets the property values that represent the current version of the entity.
		/// </summary>
		/// <value>The current values.</value>
		[IgnoreDataMember]
		public Dictionary<EntityProperty, object> CurrentValues
		{
			get
			{
				if (currentValues == null)
					currentValues = new Dictionary<EntityProperty, object>();

				return currentValues;
			}
		}
		/// <summary>
		/// Gets the entity aspect that represents various responsibilities on the entity.
		/// </summary>
		/// <value>The entity aspect.</value>
		[IgnoreDataMember]
		public virtual EntityAspect EntityAspect
		{
			get
			{
				if (entityAspect == null)
				{
					entityAspect = new EntityAspect();
					entityAspect.Entity = this;
				}

				return entityAspect;
			}
		}

		[IgnoreDataMember]
		IEntityContainer IEntity.EntityContainer
		{
		    get { return EntityContainer; }
		    set { EntityContainer = value; }
		}

		/// <summary>
		/// Returns the flat enumeration of key and automatically generated key values.
		/// </summary>
		/// <returns>A flat enumeration of the key and automatically generated key values.</returns>
		public virtual IEnumerable<object> GetKeyValues()
		{
			return TypeExtensions.GetKeyValues(GetType(), this).Values;
		}

		/// <summary>
		/// Returns the property value that corresponds to this instance.
		/// </summary>
		/// <param name="property">The property to return the value for.</param>
		/// <returns>The property value that corresponds to this instance.</returns>
		public virtual object GetValue(EntityProperty property)
		{
			return GetValue(property, EntityVersion.Default);
		}

		/// <summary>
		/// Gets the property values that represent the original server version of the entity.
		/// </summary>
		/// <value>The original values.</value>
		[IgnoreDataMember]
		public Dictionary<EntityProperty, object> OriginalValues
		{
			get
			{
				if (originalValues == null)
					originalValues = new Dictionary<EntityProperty, object>();

				return originalValues;
			}
		}

		IList IEntity.Owner
		{
		    get { return Owner; }
		    set { Owner = value; }
		}

		/// <summary>
		/// Raises the <c>PropertyChanged</c> event for the specified property on view models to be updated with the new value of the property.
		/// </summary>
		/// <param name="propertyName">The name of the property that has changed.</param>
		public virtual void RaisePropertyChanged(string propertyName)
		{
			OnPropertyChanged(propertyName);
		}

		/// <summary>
		/// Sets the corresponding property value that corresponds to the <see cref="EntityProperty"/> (which represents the property).
		/// </summary>
		/// <param name="property">The <see cref="EntityProperty"/> that represents the property to set the value for.</param>
		/// <param name="value">The new value for the property.</param>
		public virtual void SetValue(EntityProperty property, object value)
		{
		    if (EntityAspect.IsLocked)
		        return;

			// Assigning null to a collection navigation property is ignored, so a collection
			// reference can never be cleared through SetValue.
			if ((property is NavigationEntityProperty) && !((NavigationEntityProperty)property).IsScalar && value == null)
				return;

			// The old value is read through the Default version, which reads the edit buffer while
			// editing. It is then passed to the sync helpers as the previous value, so they can
			// detach from the old related entity and re-key the container entry.
			object originalValue = GetValue(property);

			if (IsValueEqual(originalValue, value))
				return;

			Dictionary<EntityProperty, object> values = null;
			// Navigation values always go to OriginalValues, whatever the edit or tracking state.
			// That is why GetValue in Default mode reads navigation properties from
			// OriginalValues.
			if (property is NavigationEntityProperty)
				values = OriginalValues;
			else if (SuspendTrackChanges || IsConstructing || EntityContainer == null)
			{
				if (IsEditing)
					values = EditingValues;
				else if (EntityAspect.EntityState == EntityState.Modified)
					values = CurrentValues;
				else
					values = OriginalValues;
			}
			else
			{
				if (IsEditing)
					values = EditingValues;
				else
					values = CurrentValues;
			}

			if (values.ContainsKey(property))
				values[property] = value;
			else
				values.Add(property, value);

			if (!IsConstructing)
            {
				if (!SuspendTrackChanges)
				{
					// Added, Detached and Deleted entities keep their state. Only Unchanged or
					// Modified entities become Modified on a tracked write.
					if (EntityAspect.EntityState != EntityState.Added &&
                        EntityAspect.EntityState != EntityState.Detached &&
                        EntityAspect.EntityState != EntityState.Deleted)
					{
						EntityAspect.EntityState = EntityState.Modified;
					}
				}
			}

			// Key and link syncing runs after the value is stored, so the sync helpers read the
			// new value through GetValue. The container version picks the rules, and for any
			// version other than V1 or V2 no syncing happens.
			if (Data.EntityModel.EntityContainer.Version == Utilities.Version.V1)
			{
				SynchronizePrimaryKeyProperties(property, value, originalValue);
				SynchronizeForeignKeyProperties(property, value, originalValue);
			}
			else if (Data.EntityModel.EntityContainer.Version == Utilities.Version.V2)
			{
				SynchronizePrimaryKeyPropertiesV2(property, value, originalValue);
				SynchronizeForeignKeyPropertiesV2(property, value, originalValue);
			}

			// While tracking is suspended no PropertyChanged is raised, so bulk loads do not flood
			// bound views.
			if (!SuspendTrackChanges)
				OnPropertyChanged(property.Name);
		}

		[IgnoreDataMember]
		bool ITrackChanges.SuspendTrackChanges
		{
		    get { return SuspendTrackChanges; }
		    set { SuspendTrackChanges = value; }
		}

		#endregion

		#region INotifyDataErrorInfo

		/// <summary>
		/// Occurs when the validation errors have changed from a individual property or for the entire entity.
		/// </summary>
		public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

		/// <summary>
		/// Gets the validation errors for a specified property or for the entire entity.
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property to retrieve validation errors for; or <see langword="null" /> or <see cref="System.String.Empty" />,
		/// to retrieve entity-level errors. 
		/// </param>
		/// <returns>
		/// The validation errors for the property or entity.
		/// </returns>
		public IEnumerable GetErrors(string propertyName)
		{
			var itemsToRemove = new List<ValidationResult>();
			foreach (var error in errors)
			{
				// A null or empty name matches every failed result, which gives entity-level plus
				// all property errors.
				if (!String.IsNullOrEmpty(propertyName) &&
					!error.MemberNames.Contains(propertyName))
				{
					continue;
				}

				if (error.IsSuccess)
					continue;

				itemsToRemove.Add(error);
			}

			return itemsToRemove;
		}

		/// <summary>
		/// Gets a value that indicates whether the entity has validation errors.
		/// </summary>
		/// <returns><c>true</c> if the entity currently has validation errors; otherwise, <c>false</c>.</returns>
		[IgnoreDataMember]
		public bool HasErrors
		{
			get { return errors.Count(o => !o.IsSuccess) > 0; }
		}

		#endregion

		#region INotifyPropertyChanged

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region IPropertyAccessor

		System.Type IPropertyAccessor.GetType(string propertyName)
		{
			var property = GetProperty(propertyName);
			if (property != null)
				return property.DataType;
			return null;
		}

		object IPropertyAccessor.GetValue(string propertyName)
		{
			var property = GetProperty(propertyName);
			if (property != null)
				return GetValue(property);
			return null;
		}

		bool IPropertyAccessor.HasPropertyAccessor(string propertyName)
		{
			if (!string.IsNullOrEmpty(propertyName) && GetProperty(propertyName) != null)
				return true;
			return false;
		}

		void IPropertyAccessor.SetValue(string propertyName, object value)
		{
			var property = GetProperty(propertyName);
			if (property != null)
				SetValue(property, value);
		}

		#endregion

		#region ISerializable

		/// <summary>
		/// Merges the specified other object with the current instance object.
		/// </summary>
		/// <param name="source">The source object to be merged.</param>
		private void Merge(IEntity source, MergeStrategy mergeStrategy)
		{
			Type sourceType = EntityAspect.EntityType;
			Type targetType = source.EntityAspect.EntityType;

			// Entities of different types are silently left unmerged.
			if (sourceType == targetType)
			{
				switch (mergeStrategy)
				{
					case MergeStrategy.OverwriteChanges:
						MergeOriginalValues(source);

						break;
					case MergeStrategy.PreserveChanges:

						// PreserveChanges first folds the local current values into the originals.
						// It then clears CurrentValues, overwrites the differing data properties
						// from the source, and finally downgrades Modified to Unchanged.
						foreach (var pair in CurrentValues)
						{
							if (OriginalValues.ContainsKey(pair.Key))
								OriginalValues[pair.Key] = pair.Value;
							else
								OriginalValues.Add(pair.Key, pair.Value);
						}

						CurrentValues.Clear();

						MergeOriginalValues(source);

						if (EntityAspect.EntityState == EntityState.Modified)
							EntityAspect.EntityState = EntityState.Unchanged;

						break;
				}
			}
		}

		void IEntity.Merge(IEntity source)
		{
		    Merge(source, MergeStrategy.OverwriteChanges);
		}

		void IEntity.Merge(IEntity source, MergeStrategy mergeStrategy)
		{
		    Merge(source, mergeStrategy);
		}

		/// <summary>
		/// Merges the original values from the specified source object to the current instance entity.
		/// </summary>
		/// <param name="source">the source object to merge the values from.</param>
		private void MergeOriginalValues(IEntity source)
		{
			EntityBase entityA = null;
			object valueA, valueB;

			EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(EntityAspect.EntityType);

			if (metadata == null)
				return;

			entityA = source as EntityBase;

			if (entityA == null)
				return;

			// Only data properties are merged. Navigation values are never copied from the source,
			// and a change notification is raised only for values that actually differ.
			foreach (var property in metadata.DataProperties)
			{
				valueB = entityA.GetValue(property, EntityVersion.Default);
				valueA = GetValue(property, EntityVersion.Default);

				if (IsValueEqual(valueA, valueB))
					continue;

				if (OriginalValues.ContainsKey(property))
					OriginalValues[property] = valueB;
				else
					OriginalValues.Add(property, valueB);

				OnPropertyChanged(property.Name);
			}
		}

		private void SynchronizeForeignKeyProperties(EntityProperty property, object newValue, object oldValue)
		{
		    if (SuspendTrackChanges)
		        return;

            var type = EntityAspect.EntityType;
			var metadata = EntityMetadataStore.GetEntityMetadata(type);
			if (metadata == null)
				return;

			if (property as NavigationEntityProperty != null)
			{
				if (EntityContainer == null)
					return;

				if (!metadata.RelationshipMetadataFromNavigationProperty.ContainsKey((NavigationEntityProperty)property))
					return;

				var relationship = metadata.RelationshipMetadataFromNavigationProperty[(NavigationEntityProperty)property];
				if (!relationship.NavigationProperty.IsScalar)
					return;

				// The old related entity has this entity removed from its back-reference
				// collection. RemoveNoTracking is used so the removal does not itself raise change
				// tracking.
				EntityBase enterprise;
				enterprise = oldValue as EntityBase;
				if (enterprise != null)
				{
					var enterpriseMetadata = EntityMetadataStore.GetEntityMetadata(enterprise.EntityAspect.EntityType);
					if (enterpriseMetadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(type))
					{
						var enterpriseRelatinoship = enterpriseMetadata.RelationshipMetadataFromNavigationPropertyType[type];
						var enterpriseSites = enterprise.GetValue(enterpriseRelatinoship.NavigationProperty) as IEntityCollection;
						if(enterpriseSites != null &&
							enterpriseSites.ContainsEntity(this))
							enterpriseSites.RemoveNoTracking(this);
					}
				}

				enterprise = newValue as EntityBase;
				if (enterprise != null)
				{
					var relatedMetadata = EntityMetadataStore.GetEntityMetadata(relationship.TargetType);
					if (relatedMetadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(type))
					{
						var enterpriseRelatinoship = relatedMetadata.RelationshipMetadataFromNavigationPropertyType[type];
						if (relationship.ForeignKeyProperties != null)
						{
							int i = 0;
							foreach (DataEntityProperty foreignKeyProperty in relationship.ForeignKeyProperties)
							{
							    int recordedOrder = 0;

							    // Composite keys pair up by position: the i-th foreign key maps to
							    // the i-th related key property. A single-link key always uses
							    // reference slot 0.
							    if (foreignKeyProperty.RelatedNavigationPropertyKeys.Count > 1)
							        recordedOrder = i;

							    DataEntityProperty relatedKeyProperty = foreignKeyProperty.GetRelatedKeyPropertyReference(recordedOrder, relatedMetadata);
								SetValue(foreignKeyProperty, enterprise.GetValue(relatedKeyProperty));

								i++;
							}

							// AddNoTracking happens after the foreign keys are copied. That way
							// the entity already carries the matching keys when it joins the new
							// principal's collection.
							IEntityCollection enterpriseSites = enterprise.GetValue(enterpriseRelatinoship.NavigationProperty) as IEntityCollection;
							if(enterpriseSites != null &&
								enterpriseSites.ContainsEntity(this) == false)
								enterpriseSites.AddNoTracking(this);
						}
						else if (enterpriseRelatinoship.NavigationProperty.IsScalar)
						{
							// A one-to-one link with no foreign key on this side: the principal's
							// navigation back to this entity is set, and then this entity's key
							// values are copied into the principal's key properties.
							enterprise.SetValue(enterpriseRelatinoship.NavigationProperty, this);

							int i = 0;
							foreach (DataEntityProperty primaryProperty in relatedMetadata.KeyProperties)
							{
							    int recordedOrder = 0;
							    
	                            if(primaryProperty.RelatedNavigationPropertyKeys.Count > 1)
							        recordedOrder = i;
							    
	                            DataEntityProperty foreignKeyProperty = primaryProperty.GetRelatedKeyPropertyReference(recordedOrder, metadata);
								enterprise.SetValue(primaryProperty, GetValue(foreignKeyProperty));
								i++;
							}
						}
					}
				}
				else if (newValue == null)
				{
					if (relationship.ForeignKeyProperties != null)
					{
						foreach (DataEntityProperty foreignKeyProperty in relationship.ForeignKeyProperties)
							SetValue(foreignKeyProperty, foreignKeyProperty.DefaultValue);
					}
				}

				return;
			}

			if (property as DataEntityProperty == null)
				return;

			if (EntityContainer == null)
				return;

			if (!metadata.HasForeignKey(property))
				return;

			if (!metadata.RelationshipMetadataFromForeignKeyProperty.ContainsKey((DataEntityProperty)property))
				return;

			foreach (var relationship in metadata.RelationshipMetadataFromForeignKeyProperty[(DataEntityProperty)property])
			{
				var targetMetadata = EntityMetadataStore.GetEntityMetadata(relationship.TargetType);
				if (!targetMetadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(type))
					continue;

				var containers = EntityContainer.GetContainer(relationship.TargetType);

				Dictionary<EntityProperty, object> entityId = new Dictionary<EntityProperty, object>();

				int i = 0;
				foreach (DataEntityProperty primaryProperty in relationship.ForeignKeyProperties)
				{
				    int recordedOrder = 0;
                    
				    if (primaryProperty.RelatedNavigationPropertyKeys.Count > 1)
                        recordedOrder = i;

					EntityProperty foreignKeyProperty = primaryProperty.GetRelatedKeyPropertyReference(recordedOrder, targetMetadata);
					
                    entityId.Add(foreignKeyProperty, GetValue(primaryProperty));

					i++;
				}

				// Like the other key builders, this one writes a null foreign key value as an
				// empty string.
				var key = String.Join(",", entityId.Select(o => o.Value == null ? "" : o.Value.ToString()).ToArray());
				EntityBase other = null;

				if (containers.ContainsKey(key))
					other = containers[key] as EntityBase;

				var targetRelationship = targetMetadata.RelationshipMetadataFromNavigationPropertyType[type];

				var reference = GetValue(relationship.NavigationProperty) as EntityBase;
				// The navigation is re-pointed only when the entity looked up from the foreign key
				// differs from the current reference. Setting the same key again therefore leaves
				// the collections alone.
				if (reference != other)
				{
					if (reference != null)
					{
						var referenceeSites = reference.GetValue(targetRelationship.NavigationProperty) as IEntityCollection;
						if(referenceeSites != null &&
							referenceeSites.ContainsEntity(this))
							referenceeSites.RemoveNoTracking(this);
					}

					SetValue(relationship.NavigationProperty, other);

					if (other != null)
					{
						var referenceeSites = other.GetValue(targetRelationship.NavigationProperty) as IEntityCollection;
						if (referenceeSites != null &&
							referenceeSites.ContainsEntity(this) == false)
							referenceeSites.AddNoTracking(this);
					}
				}
			}
		}

		private void SynchronizePrimaryKeyProperties(EntityProperty property, object newValue, object oldValue)
		{
			Type type = EntityAspect.EntityType;

			var metadata = EntityMetadataStore.GetEntityMetadata(type);
			if (metadata == null)
				return;

			if ((property as DataEntityProperty) == null)
				return;

			if (metadata.KeyProperties.Contains(property as DataEntityProperty) == false)
				return;

			if (EntityContainer != null)
			{
				var containers = EntityContainer.GetContainer(type);

				if (oldValue != null)
				{
					var entityId = EntityAspect.EntityKeys;
					// The old container key is rebuilt by putting oldValue in place of the changed
					// key property and the current values for the others. For example, with keys
					// (OrderId=5, Line=2) and Line changed from 1 to 2, the lookup key is "5,1".
					// The stored entry is then moved to the new joined key.
					var key = String.Join(",", entityId.Select(o => ReferenceEquals(o.Key, property) ? oldValue.ToString() : o.Value.ToString()).ToArray());
					if (containers.ContainsKey(key))
					{
						var containedInstance = containers[key];

						containers.Remove(key);
						containers.Add(EntityAspect.EntityKeysValue, containedInstance);
					}
				}
			}

			if (SuspendTrackChanges)
			    return;

			// Related entities are only re-keyed for a single-column primary key, because the new
			// value can then be copied directly into one foreign key.
			if (metadata.KeyProperties.Count != 1)
				return;

			foreach (NavigationEntityProperty navigationProperty in metadata.NavigationProperties)
			{
				if(navigationProperty.IsScalar == true)
					continue;

				var entities = GetValue(navigationProperty) as IEntityCollection;
				if (entities == null)
					continue;

				var associatedMetadata = EntityMetadataStore.GetEntityMetadata(navigationProperty.DataType.GetItemType());
				if (associatedMetadata == null)
					continue;

				if (associatedMetadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(type) == false)
					continue;

				var relationship = associatedMetadata.RelationshipMetadataFromNavigationPropertyType[type];
				if (relationship.ForeignKeyProperties == null)
					continue;

				if (relationship.ForeignKeyProperties.Count != 1)
					continue;

				DataEntityProperty dataEntityProperty = relationship.ForeignKeyProperties.First();

				foreach (IEntity entity in entities)
					entity.SetValueNoTracking(dataEntityProperty, newValue);
			}

			foreach (NavigationEntityProperty navigationProperty in metadata.NavigationProperties)
			{
				if(navigationProperty.IsScalar == false)
					continue;
				
				var associatedMetadata = EntityMetadataStore.GetEntityMetadata(navigationProperty.DataType);
				if (associatedMetadata == null)
					continue;

				if (associatedMetadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(type) == false)
					continue;

				if (associatedMetadata.RelationshipMetadataFromNavigationPropertyType[type].NavigationProperty.IsScalar == false)
					continue;

				var associatedEntity = GetValue(navigationProperty) as IEntity;
				if (associatedEntity == null)
					continue;
				
				associatedEntity.SetValueNoTracking(associatedMetadata.KeyProperties.First(), newValue);
			}
		}
        #endregion

        #region New Event Mechanism
        private void SynchronizeForeignKeyPropertiesV2(EntityProperty property, object newValue, object oldValue)
        {
            if (SuspendTrackChanges)
                return;

            var type = EntityAspect.EntityType;
            var metadata = EntityMetadataStore.GetEntityMetadata(type);

            if (metadata == null)
                return;

            if (property as NavigationEntityProperty != null)
            {
                var propertyAsNavigationProperty = (NavigationEntityProperty)property;

                if (!propertyAsNavigationProperty.IsScalar)
                    return;

                bool behaviorSuccessful = false;

                #region DependentNavigationRelationMap

                if (EntityMetadataStore.Instance.DependentNavigationRelationMap.ContainsKey(type))
                {
                    Dictionary<NavigationEntityProperty, EntityRelation> dependentNavigationTypeDefinitions = EntityMetadataStore.Instance.DependentNavigationRelationMap[type];

                    if (dependentNavigationTypeDefinitions.ContainsKey(propertyAsNavigationProperty))
                    {
                        behaviorSuccessful = true;

                        EntityRelation relation = dependentNavigationTypeDefinitions[propertyAsNavigationProperty];

                        if (relation.DependentNavigationProperty.IsScalar)
                        {
                            if (relation.PrincipalNavigationProperty.IsScalar)
                            {
                                #region Process Scalar to Scalar

                                var oldValueAsIEntity = oldValue as IEntity;
                                if (oldValueAsIEntity != null)
                                    oldValueAsIEntity.SetValueNoTracking(relation.PrincipalNavigationProperty, null);
                                var newValueAsIEntity = newValue as IEntity;
                                if (newValueAsIEntity != null)
                                {
                                    int counter = 0;
                                    foreach (var item in relation.DependentKeyProperties)
                                    {
                                        // The dependent key properties are copied from the
                                        // principal's key properties in the same order. Both
                                        // arrays are assumed to have equal length, and a shorter
                                        // principal array throws.
                                        this.SetValueNoTracking(item,
                                                           newValueAsIEntity.
                                                               GetValue(relation.PrincipalKeyProperties[counter]));
                                        counter++;
                                    }
                                    newValueAsIEntity.SetValueNoTracking(relation.PrincipalNavigationProperty, this);
                                }

                                #endregion
                            }
                            else
                            {
                                #region Process Scalar to Collection

                                var oldValueAsIEntity = oldValue as IEntity;
                                if (oldValueAsIEntity != null)
                                {
                                    var oldValueAsCollection = oldValueAsIEntity.GetValue(relation.PrincipalNavigationProperty) as IEntityCollection;
                                    if (oldValueAsCollection != null &&
                                        oldValueAsCollection.ContainsEntity(this))
                                        oldValueAsCollection.RemoveNoTracking(this);
                                }

                                var newValueAsIEntity = newValue as IEntity;
                                if (newValueAsIEntity != null)
                                {
                                    int counter = 0;
                                    foreach (var item in relation.DependentKeyProperties)
                                    {
                                        this.SetValueNoTracking(item, newValueAsIEntity.GetValue(relation.PrincipalKeyProperties[counter]));
                                        counter++;
                                    }

                                    var newValueAsCollection = newValueAsIEntity.GetValue(relation.PrincipalNavigationProperty) as IEntityCollection;
                                    if (newValueAsCollection != null &&
                                        newValueAsCollection.ContainsEntity(this) == false)
                                        newValueAsCollection.AddNoTracking(this);
                                }
                                else if (newValue == null)
                                {
                                    int counter = 0;
                                    foreach (var item in relation.DependentKeyProperties)
                                    {
                                        var primaryProperty = relation.PrincipalKeyProperties[counter];
                                        var foreignKeyProperty = item;
                                        this.SetValueNoTracking(foreignKeyProperty, foreignKeyProperty.DefaultValue);
                                        counter++;
                                    }

                                }
                                #endregion
                            }
                        }
                    }
                }

                #endregion

                // The dependent-side map takes precedence. The principal-side map is consulted
                // only when this navigation is not the dependent end of any relation.
                if (behaviorSuccessful)
                    return;

                #region PrincipalNavigationRelationMap

                if (EntityMetadataStore.Instance.PrincipalNavigationRelationMap.ContainsKey(type))
                {
                    Dictionary<NavigationEntityProperty, EntityRelation> principalNavigationTypeDefinitions =
                        EntityMetadataStore.Instance.PrincipalNavigationRelationMap[type];

                    if (principalNavigationTypeDefinitions.ContainsKey(propertyAsNavigationProperty))
                    {
                        behaviorSuccessful = true;

                        EntityRelation relation = principalNavigationTypeDefinitions[propertyAsNavigationProperty];

                        if (relation.DependentNavigationProperty.IsScalar)
                        {
                            if (relation.PrincipalNavigationProperty.IsScalar)
                            {
                                #region Process Scalar to Scalar

                                var oldValueAsIEntity = oldValue as IEntity;
                                if (oldValueAsIEntity != null)
                                    oldValueAsIEntity.SetValueNoTracking(relation.DependentNavigationProperty, null);

                                var newValueAsIEntity = newValue as IEntity;
                                // For the principal side of a one-to-one relation, a null new
                                // value stops processing after the old dependent's back-navigation
                                // is cleared. No keys are reset.
                                if (newValueAsIEntity == null)
                                    return;

                                int counter = 0;
                                var dependentProperties = relation.DependentKeyProperties;
                                for (int i = 0; i < dependentProperties.Length; i++)
                                {
                                    var item = dependentProperties[i];
                                    var primaryProperty = relation.PrincipalKeyProperties[counter];
                                    newValueAsIEntity.SetValueNoTracking(item, GetValue(primaryProperty));
                                    counter++;
                                }
                                newValueAsIEntity.SetValueNoTracking(relation.DependentNavigationProperty, this);

                                #endregion
                            }
                        }
                    }
                }

                #endregion
            }
            else if (property as DataEntityProperty != null)
            {
                if (EntityContainer == null)
                    return;

                if (metadata.HasForeignKey(property) == false)
                    return;

                if (EntityMetadataStore.Instance.DependentKeyRelationMap.ContainsKey(type) == false)
                    return;

                Dictionary<string, List<EntityRelation>> keyToNavRelationMap = EntityMetadataStore.Instance.DependentKeyRelationMap[type];
                if (keyToNavRelationMap.ContainsKey(property.Name) == false)
                    return;

                var relations = keyToNavRelationMap[property.Name];

                foreach (var relationship in relations)
                {
                    var container = this.EntityContainer.GetContainer(relationship.PrincipalType);
                    if (container == null)
                        continue;

                    Dictionary<EntityProperty, object> entityId = new Dictionary<EntityProperty, object>();

                    var dependentProperties = relationship.DependentKeyProperties;
                    for (int i = 0; i < dependentProperties.Length; i++)
                    {
                        var dependentProperty = dependentProperties[i];
                        entityId.Add(dependentProperty, GetValue(dependentProperty));
                    }
                    // Null key parts become empty strings, so a key of (5, null) joins to "5,". An
                    // entity with all-null keys looks up the key made only of commas.
                    var key = String.Join(",", entityId.Select(o => (o.Value ?? "").ToString()).ToArray());
                    IEntity principalEntity = null;
                    if (container.ContainsKey(key))
                        principalEntity = container[key];

                    var dependentEntity = GetValue(relationship.DependentNavigationProperty) as IEntity;
                    // The names are swapped here: dependentEntity holds this entity's current
                    // principal reference, taken from the dependent navigation.
                    if (dependentEntity != principalEntity)
                    {
                        if (dependentEntity != null)
                        {
                            var navigationValue = dependentEntity.GetValue(relationship.PrincipalNavigationProperty) as IEntityCollection;
                            if (navigationValue != null)
                            {
                                if (navigationValue.ContainsEntity(this))
                                    navigationValue.RemoveNoTracking(this);
                            }
                        }

                        this.SetValueNoTracking(relationship.DependentNavigationProperty, principalEntity);

                        if (principalEntity != null)
                        {
                            var navigationValue = principalEntity.GetValue(relationship.PrincipalNavigationProperty) as IEntityCollection;
                            if (navigationValue != null)
                            {
                                if (navigationValue.ContainsEntity(this) == false)
                                    navigationValue.AddNoTracking(this);
                            }
                        }
                    }
                }
            }
        }

        private void SynchronizePrimaryKeyPropertiesV2(EntityProperty property, object newValue, object oldValue)
        {
            Type type = EntityAspect.EntityType;
            var metadata = EntityMetadataStore.GetEntityMetadata(type);

            if (metadata == null)
                return;

            if ((property as DataEntityProperty) == null)
                return;

            if (metadata.KeyProperties.Contains(property as DataEntityProperty) == false)
                return;

            if (this.EntityContainer != null)
            {
                var container = EntityContainer.GetContainer(type);

                if (oldValue != null)
                {
                    var entityId = EntityAspect.EntityKeys;
                    // Same re-keying as the V1 path: the old composite key is rebuilt with
                    // oldValue in place of the changed key, and the entry is moved to the new key.
                    var key = String.Join(",", entityId.Select(o => ReferenceEquals(o.Key, property) ? oldValue.ToString() : o.Value.ToString()).ToArray());
                    if (container.ContainsKey(key))
                    {
                        var containedInstance = container[key];
                        container.Remove(key);
                        container.Add(EntityAspect.EntityKeysValue, containedInstance);
                    }
                }
            }

            if (SuspendTrackChanges)
                return;

            if (metadata.KeyProperties.Count != 1)
                return;

            foreach (NavigationEntityProperty navigationProperty in metadata.NavigationProperties)
            {
                if (navigationProperty.IsScalar == true)
                    continue;

                var entities = GetValue(navigationProperty) as IEntityCollection;
                if (entities == null)
                    continue;

                if (EntityMetadataStore.Instance.PrincipalNavigationRelationMap.ContainsKey(type) == false)
                    continue;

                var navigationDefinitions = EntityMetadataStore.Instance.PrincipalNavigationRelationMap[type];
                if (navigationDefinitions.ContainsKey(navigationProperty) == false)
                    continue;

                // Only the first dependent key property is updated. That holds because the method
                // has already returned unless the primary key has exactly one property.
                DataEntityProperty dataEntityProperty = navigationDefinitions[navigationProperty].DependentKeyProperties.First();

                foreach (IEntity entity in entities)
                    entity.SetValueNoTracking(dataEntityProperty, newValue);
            }

            foreach (NavigationEntityProperty navigationProperty in metadata.NavigationProperties)
            {
                if (navigationProperty.IsScalar == false)
                    continue;

                var associatedMetadata = EntityMetadataStore.GetEntityMetadata(navigationProperty.DataType);
                if (associatedMetadata == null)
                    continue;

                if (associatedMetadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(type) == false)
                    continue;

                if (associatedMetadata.RelationshipMetadataFromNavigationPropertyType[type].NavigationProperty.IsScalar == false)
                    continue;

                var associatedEntity = GetValue(navigationProperty) as IEntity;
                if (associatedEntity == null)
                    continue;

                associatedEntity.SetValueNoTracking(associatedMetadata.KeyProperties.First(), newValue);
            }
        }
        #endregion
    }
}

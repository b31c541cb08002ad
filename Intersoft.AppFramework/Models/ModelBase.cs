using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;

namespace Intersoft.AppFramework.Models
{
    /// <summary>
    /// Class ModelBase.
    /// Implements the <see cref="System.ComponentModel.INotifyPropertyChanged" />
    /// Implements the <see cref="System.ComponentModel.INotifyDataErrorInfo" />
    /// </summary>
    /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
    /// <seealso cref="System.ComponentModel.INotifyDataErrorInfo" />
    public class ModelBase :
        INotifyPropertyChanged,
        INotifyDataErrorInfo,
        IDataValidation,
        IDataValidationErrorManager,
        IPropertyAccessor
    {
        /// <summary>
        /// The _property bags
        /// </summary>
        private readonly Dictionary<string, object> _propertyBags = new Dictionary<string, object>();

        /// <summary>
        /// The _validation result list
        /// </summary>
        private readonly List<ValidationResult> _validationResultList = new List<ValidationResult>();

        /// <summary>
        /// Occurs when [property changed].
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Clears all errors.
        /// </summary>
        public virtual void ClearAllErrors()
        {
            // Member names are collected before the list is cleared, so each affected property
            // gets exactly one change notification and its handlers read an already empty error
            // list.
            var watch = new List<string>();
            foreach (ValidationResult or in _validationResultList)
                foreach (string member in or.MemberNames)
                {
                    if (!watch.Contains(member))
                        watch.Add(member);
                }

            _validationResultList.Clear();

            // An empty property name in DataErrorsChangedEventArgs signals an entity-level change,
            // so listeners re-query every property.
            OnErrorsChanged("");
            foreach (string s in watch)
                OnPropertyChanged(s);
        }

        /// <summary>
        /// Clears the error.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public virtual void ClearError(string propertyName)
        {
            // Emptied results are only gathered here and removed after the loop, because removing
            // from a List during foreach throws InvalidOperationException.
            var watch = new List<ValidationResult>();

            foreach (ValidationResult or in _validationResultList)
            {
                // Only this property's name is taken out of the result. A result that still names
                // other members stays listed for them.
                if (or.MemberNames.Contains(propertyName))
                {
                    ((IList) or.MemberNames).Remove(propertyName);

                    // A result is dropped only once none of its member names remain.
                    if (!or.MemberNames.Any())
                        watch.Add(or);
                }
            }

            foreach (ValidationResult item in watch)
                _validationResultList.Remove(item);

            // Raised whether or not any result named the property. Unlike ClearAllErrors, no
            // PropertyChanged follows.
            OnErrorsChanged(propertyName);
        }

        /// <summary>
        /// Gets the all errors.
        /// </summary>
        /// <returns>IEnumerable&lt;ValidationResult&gt;.</returns>
        public virtual IEnumerable<ValidationResult> GetAllErrors()
        {
            // Successful results in the list are left out. ToList returns a separate list, so
            // later changes to the error list do not show through it.
            return _validationResultList.Where(o => !o.IsSuccess).ToList();
        }

        /// <summary>
        /// Occurs when the validation errors have changed for a property or for the entire object.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Gets a value indicating whether the entity has validation errors.
        /// </summary>
        /// <value><c>true</c> if this instance has errors; otherwise, <c>false</c>.</value>
        [System.Runtime.Serialization.IgnoreDataMember]
        public virtual bool HasErrors
        {
            // Only failing results count; a list holding nothing but successful results reports no
            // errors.
            get { return _validationResultList.Count(o => !o.IsSuccess) > 0; }
        }

        /// <summary>
        /// Gets the validation errors for a specified property or for the entire entity.
        /// </summary>
        /// <param name="propertyName">The name of the property to retrieve validation errors for, or <c>null</c> to retrieve the entity-level validation errors.</param>
        /// <returns>The validation errors for the property or entity.</returns>
        public IEnumerable GetErrors(string propertyName)
        {
            var results = new List<ValidationResult>();
            foreach (ValidationResult or in _validationResultList)
            {
                // A null or empty name returns failures for every member, not only those without
                // member names.
                bool targetError = string.IsNullOrEmpty(propertyName) || or.MemberNames.Contains(propertyName);
                if (targetError)
                {
                    if (!or.IsSuccess)
                        results.Add(or);
                }
            }

            return results;
        }

        /// <summary>
        /// Called when [errors changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected virtual void OnErrorsChanged(string propertyName)
        {
            OnErrorsChanged(new DataErrorsChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Called when [errors changed].
        /// </summary>
        /// <param name="e">The <see cref="DataErrorsChangedEventArgs" /> instance containing the event data.</param>
        private void OnErrorsChanged(DataErrorsChangedEventArgs e)
        {
            // The handler is copied first, so a subscriber leaving between the null check and the
            // call cannot cause a NullReferenceException.
            EventHandler<DataErrorsChangedEventArgs> handler = ErrorsChanged;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>System.Object.</returns>
        protected virtual object GetValue(string propertyName)
        {
            // GetValue, SetValue and GetType throw unless overridden. HasPropertyAccessor returns
            // false by default, so a subclass that returns true there must override all three.
            throw new NotImplementedException(
                "Please provide your own custom implementation for property get accessor.");
        }

        /// <summary>
        /// Sets the value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        protected virtual void SetValue(string propertyName, object value)
        {
            throw new NotImplementedException(
                "Please provide your own custom implementation for property set accessor.");
        }

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>Type.</returns>
        protected virtual Type GetType(string propertyName)
        {
            throw new NotImplementedException(
                "Please provide your own custom implementation for property type accessor.");
        }

        /// <summary>
        /// Determines whether [has property accessor] [the specified property name].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns><c>true</c> if [has property accessor] [the specified property name]; otherwise, <c>false</c>.</returns>
        protected virtual bool HasPropertyAccessor(string propertyName)
        {
            return false;
        }

        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>Returns value of the specified property from the internal memory.</returns>
        public object GetProperty(string propertyName, object defaultValue = null)
        {
            // A name never set yields the default value; a name explicitly set to null yields null.
            return _propertyBags.ContainsKey(propertyName) ? _propertyBags[propertyName] : defaultValue;
        }

        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>
        /// Returns value of the specified property from the internal memory.
        /// </returns>
        public T GetProperty<T>(string propertyName, object defaultValue = null)
        {
            object target = GetProperty(propertyName, defaultValue);
            // Null becomes default(T), so a value type reads as 0 or false instead of failing to
            // unbox null. A stored value of another type still throws InvalidCastException at the
            // cast.
            if (target == null)
                target = default(T);
            return (T) target;
        }

        /// <summary>
        /// Sets the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns><c>true</c> if [is changing] [the specified property name]; otherwise, <c>false</c>.</returns>
        public bool SetProperty(string propertyName, object value)
        {
            // The static Equals tolerates null on either side. Storing an equal value neither
            // notifies nor returns true.
            if (!Equals(GetProperty(propertyName), value))
            {
                // also set this value to the internal memory.
                _propertyBags[propertyName] = value;
                // Notification comes after the store, so handlers that call GetProperty see the
                // new value.
                OnPropertyChanged(propertyName);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets the property.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        /// <param name="property">The property.</param>
        /// <returns><c>true</c> if [is changing] [the specified source]; otherwise, <c>false</c>.</returns>
        public bool SetProperty<T>(ref T source, T target, Expression<Func<object>> property)
        {
            // Meant for backing fields: ref lets the caller's field be assigned, and the name
            // comes from the expression, not a string.
            if (!Equals(source, target))
            {
                source = target;
                OnPropertyChanged(property);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines whether [is property equal] [the specified source property].
        /// </summary>
        /// <param name="sourceProperty">The source property.</param>
        /// <param name="targetProperty">The target property.</param>
        /// <returns><c>true</c> if [is property equal] [the specified source property]; otherwise, <c>false</c>.</returns>
        public bool IsPropertyEqual(Expression<Func<object>> sourceProperty, Expression<Func<object>> targetProperty)
        {
            // Only member names are compared, so same-named properties of different types count as
            // equal.
            return GetMemberName(sourceProperty.Body) == GetMemberName(targetProperty.Body);
        }

        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="property">The property.</param>
        protected virtual void OnPropertyChanged(Expression<Func<object>> property)
        {
            OnPropertyChanged(GetMemberName(property.Body));
        }

        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises the property changed.
        /// </summary>
        /// <param name="property">The property.</param>
        public virtual void RaisePropertyChanged(Expression<Func<object>> property)
        {
            OnPropertyChanged(property);
        }

        /// <summary>
        /// Gets the name of the member.
        /// </summary>
        /// <param name="body">The body.</param>
        /// <returns>System.String.</returns>
        private string GetMemberName(Expression body)
        {
            // A lambda returning a value-type property as object is wrapped in a Convert node for
            // boxing. For example, () => Count on an int gives a UnaryExpression whose Operand is
            // the member access, while a string property gives the MemberExpression directly. Any
            // other shape throws InvalidCastException.
            return body is MemberExpression
                ? ((MemberExpression) body).Member.Name
                : ((MemberExpression) (((UnaryExpression) body).Operand)).Member.Name;
        }

        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Notifies the property has changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public virtual void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Sets the error.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="propertyName">Name of the property.</param>
        public virtual void SetError(string errorMessage, string propertyName)
        {
            // Each call appends a new result, so repeating the same error lists it twice.
            // ErrorsChanged is raised before PropertyChanged.
            _validationResultList.Add(new ValidationResult(errorMessage, propertyName));
            OnErrorsChanged(propertyName);
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Validates with the registered <see cref="IValidationService"/> and the attributes declared for the properties in the <see cref="ModelBase"/> object.
        /// </summary>
        public virtual void Validate()
        {
            // Clearing first makes the errors reflect only this run. It also raises notifications
            // even when no service is registered.
            ClearAllErrors();

            IValidationService validationService = ServiceProvider.GetService<IValidationService>();
            // With no registered service the object ends up with no errors.
            if (validationService != null)
            {
                IEnumerable<ValidationResult> validationResults = validationService.Validate(this);
                if (validationResults != null)
                {
                    foreach (ValidationResult or in validationResults)
                    {
                        // Null and successful results are skipped. A failure naming several
                        // members becomes one single-member result per member, and a failure
                        // naming none adds nothing.
                        if (or != null && !or.IsSuccess)
                            foreach (string member in or.MemberNames)
                                SetError(or.ErrorMessage, member);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the errors.
        /// </summary>
        void IDataValidationErrorManager.ClearErrors()
        {
            // Routed through the virtual method so that overrides of ClearAllErrors apply here
            // too.
            ClearAllErrors();
        }

        #region IPropertyAccessor Members

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>System.Object.</returns>
        object IPropertyAccessor.GetValue(string propertyName)
        {
            // The explicit interface members only forward to the protected virtual methods, which
            // subclasses override.
            return GetValue(propertyName);
        }

        /// <summary>
        /// Sets the value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        void IPropertyAccessor.SetValue(string propertyName, object value)
        {
            SetValue(propertyName, value);
        }

        /// <summary>
        /// Determines whether [has property accessor] [the specified property name].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns><c>true</c> if [has property accessor] [the specified property name]; otherwise, <c>false</c>.</returns>
        bool IPropertyAccessor.HasPropertyAccessor(string propertyName)
        {
            return HasPropertyAccessor(propertyName);
        }

        /// <summary>
        /// Gets the type of the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>Returns the property type.</returns>
        Type IPropertyAccessor.GetType(string propertyName)
        {
            return GetType(propertyName);
        }

        #endregion IPropertyAccessor Members
    }
}

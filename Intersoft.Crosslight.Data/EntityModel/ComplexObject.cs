/*
 * Holds an object's values keyed by EntityProperty in a dictionary that is created on first use,
 * and falls back to a DataEntityProperty's DefaultValue when no value is stored. Each write raises
 * PropertyChanged with the property's Name. The constructor calls the virtual Initialize, so a
 * derived override runs before the derived constructor's own body.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.Data.EntityModel
{
    public abstract class ComplexObject : INotifyPropertyChanged
    {
        private Dictionary<EntityProperty, object> currentValues;

        public ComplexObject()
        {
            Initialize();
        }

        /// <summary>
        /// Kept out of data-contract serialization.
        /// </summary>
        [IgnoreDataMember]
        public Dictionary<EntityProperty, object> CurrentValues
        {
            get
            {
                if (currentValues == null)
                {
                    currentValues = new Dictionary<EntityProperty, object>();
                }

                return currentValues;
            }
        }

        /// <summary>
        /// A stored entry wins even when its value is null; with no entry, only a
        /// DataEntityProperty supplies a default, and any other property yields null.
        /// </summary>
        public virtual object GetValue(EntityProperty property)
        {
            Dictionary<EntityProperty, object> values = CurrentValues;

            if (values.ContainsKey(property))
            {
                return values[property];
            }
            else
            {
                DataEntityProperty dataProperty = property as DataEntityProperty;
                if (dataProperty != null)
                {
                    return dataProperty.DefaultValue;
                }
            }

            return null;
        }

        protected virtual void Initialize()
        {
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Overwrites an existing entry or adds a new one, then raises PropertyChanged even when
        /// the value is unchanged; the property must be non-null because Dictionary rejects null
        /// keys.
        /// </summary>
        public virtual void SetValue(EntityProperty property, object value)
        {
            Dictionary<EntityProperty, object> values = CurrentValues;

            if (values.ContainsKey(property))
            {
                values[property] = value;
            }
            else
            {
                values.Add(property, value);
            }

            OnPropertyChanged(property.Name);
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}

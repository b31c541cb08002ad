using System.Collections.Generic;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Base class of the binding adapters of one view type <typeparamref name="T"/>. A subclass
    /// declares the properties it handles with <see cref="AddSupportedProperty"/> and overrides
    /// the members it handles in its own way. By default a property is read from and written to
    /// the view's CLR property of the same name, or kept for the view when it has none.
    /// </summary>
    public class BindingAdapterBase<T> : IBindingAdapter
    {
        private readonly Dictionary<BindableProperty, SupportedProperty> supportedProperties = new Dictionary<BindableProperty, SupportedProperty>();

        /// <summary>
        /// Declares a property that the adapter handles.
        /// </summary>
        /// <param name="property">The property.</param>
        /// <param name="isDefault">Whether it is the view's main property.</param>
        /// <param name="isTwoWay">Whether bindings with the default mode write changes of the view back to the source.</param>
        /// <param name="updateSourceTrigger">The trigger the view uses for writing back when a binding names none.</param>
        /// <param name="defaultValue">The value of the property on a view it was never set on; null for the property's own default.</param>
        protected void AddSupportedProperty(BindableProperty property, bool isDefault = false, bool isTwoWay = false, UpdateSourceTrigger updateSourceTrigger = UpdateSourceTrigger.Default, object defaultValue = null)
        {
            if (property == null)
                return;

            supportedProperties[property] = new SupportedProperty
            {
                IsDefault = isDefault,
                IsTwoWay = isTwoWay,
                UpdateSourceTrigger = updateSourceTrigger,
                DefaultValue = defaultValue
            };
        }

        public bool IsPropertySupported(BindableProperty property, bool isTwoWay)
        {
            SupportedProperty supported;
            if (property == null || !supportedProperties.TryGetValue(property, out supported))
                return false;

            return !isTwoWay || supported.IsTwoWay;
        }

        /// <summary>
        /// Called when a binding of <paramref name="obj"/> becomes live.
        /// </summary>
        public virtual void Attach(T obj, BindingContext context)
        {
        }

        /// <summary>
        /// Called when a binding of <paramref name="obj"/> ends.
        /// </summary>
        public virtual void Detach(T obj, BindingContext context)
        {
        }

        /// <summary>
        /// Gets the value of <paramref name="property"/> of <paramref name="obj"/>.
        /// </summary>
        public virtual object GetValue(T obj, BindableProperty property)
        {
            object value = ObjectExtensions.GetDefaultPropertyValue(obj, property, out bool found);
            if (!found)
            {
                SupportedProperty supported;
                if (supportedProperties.TryGetValue(property, out supported) && supported.DefaultValue != null)
                    return supported.DefaultValue;
            }

            return value;
        }

        /// <summary>
        /// Sets the value of <paramref name="property"/> of <paramref name="obj"/>.
        /// </summary>
        public virtual void SetValue(T obj, BindableProperty property, object value)
        {
            ObjectExtensions.SetDefaultPropertyValue(obj, property, value);
        }

        /// <summary>
        /// Forgets the value of <paramref name="property"/> kept for <paramref name="obj"/>.
        /// </summary>
        public virtual void ClearValue(T obj, BindableProperty property)
        {
            if (obj != null && property != null)
                ObjectExtensions.ClearStoredValue(obj, property);
        }

        /// <summary>
        /// Writes the current value of <paramref name="property"/> of the view
        /// <paramref name="sender"/> back to the sources of the live two-way bindings that target it.
        /// </summary>
        public static void UpdateSource(object sender, BindableProperty property)
        {
            BindingManager.UpdateSource(sender, property);
        }

        /// <summary>
        /// Writes <paramref name="value"/> back to the sources of the live two-way bindings that
        /// target <paramref name="property"/> of the view <paramref name="sender"/>.
        /// </summary>
        public static void UpdateSource(object sender, BindableProperty property, object value)
        {
            BindingManager.UpdateSource(sender, property, value);
        }

        #region IBindingAdapter

        object IBindingAdapter.GetValue(object obj, BindableProperty property)
        {
            return obj is T ? GetValue((T)obj, property) : ObjectExtensions.GetDefaultPropertyValue(obj, property, out bool found);
        }

        void IBindingAdapter.SetValue(object obj, BindableProperty property, object value)
        {
            if (obj is T)
                SetValue((T)obj, property, value);
            else
                ObjectExtensions.SetDefaultPropertyValue(obj, property, value);
        }

        void IBindingAdapter.Attach(object obj, BindingContext context)
        {
            if (obj is T)
                Attach((T)obj, context);
        }

        void IBindingAdapter.Detach(object obj, BindingContext context)
        {
            if (obj is T)
                Detach((T)obj, context);
        }

        #endregion

        private sealed class SupportedProperty
        {
            public bool IsDefault;
            public bool IsTwoWay;
            public UpdateSourceTrigger UpdateSourceTrigger;
            public object DefaultValue;
        }
    }
}

/*
 * Uses reflection to run validation attributes on a model's public properties and returns only the
 * failures. For each property it adds the attributes of a same-named property on the metadata type
 * named by the model's EntityMetadataAttribute. Validate(model) walks every property,
 * Validate(model, name) checks one, and both use the private per-property Validate. The order of
 * checks depends on the OS, so failures come back in a different order on Windows and Android.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Data
{
    public class ValidationService : IValidationService
    {
        /// <summary>
        /// Collects the property's own attributes first, then the metadata property's. Each one is
        /// validated against a context holding the current property value; a null result counts as
        /// success.
        /// </summary>
        private IEnumerable<ValidationResult> Validate(object model, PropertyInfo property, PropertyInfo buddyPropertyInfo)
        {
            List<ComponentModel.ValidationAttribute> validationAttributes = property.GetAttributes<ComponentModel.ValidationAttribute>().ToList();
            if (buddyPropertyInfo != null)
            {
                validationAttributes.AddRange(buddyPropertyInfo.GetAttributes<ComponentModel.ValidationAttribute>());
            }

            IApplicationService applicationService = ServiceProvider.GetService<IApplicationService>();

            List<ValidationResult> results = new List<ValidationResult>();

            // With no application service the order is left as is; on Android the merged list is
            // reversed, so metadata attributes run before the property's own.
            if (applicationService != null && applicationService.GetContext().Platform.OperatingSystem == OSKind.Android)
            {
                validationAttributes.Reverse();
            }

            foreach (ComponentModel.ValidationAttribute validationAttribute in validationAttributes)
            {
                // The getter is read once per attribute, and an exception it throws propagates to
                // the caller.
                ValidationResult result = validationAttribute.Validate(new ComponentModel.ValidationContext(model, property.Name, property.GetValue(model, null)));
                if (result != null && !result.IsSuccess)
                {
                    results.Add(result);
                }
            }

            return results;
        }

        /// <summary>
        /// Returns null when the type has no EntityMetadataAttribute.
        /// </summary>
        private Type GetMetadataType(Type type)
        {
            EntityMetadataAttribute attribute = type.GetAttribute<EntityMetadataAttribute>();
            Type metadataType = null;

            if (attribute != null)
            {
                metadataType = attribute.Type;
            }

            return metadataType;
        }

        public IEnumerable<ValidationResult> Validate(object model)
        {
            Type type = model.GetType();
            Type metadataType = GetMetadataType(type);

            IApplicationService applicationService = ServiceProvider.GetService<IApplicationService>();

            List<ValidationResult> results = new List<ValidationResult>();

            PropertyInfo[] properties = type.GetProperties();

            // On Windows, properties are checked from last to first, for example C, B, A instead
            // of A, B, C.
            if (applicationService != null && applicationService.GetContext().Platform.OperatingSystem == OSKind.Windows)
            {
                properties = properties.Reverse().ToArray();
            }

            for (int i = 0; i < properties.Length; i++)
            {
                PropertyInfo buddyPropertyInfo = null;
                PropertyInfo propertyInfo = properties[i];

                if (metadataType != null)
                {
                    // This may be null if the metadata type has no property of that name; then
                    // only the model's own attributes apply.
                    buddyPropertyInfo = metadataType.GetProperty(propertyInfo.Name);
                }

                IEnumerable<ValidationResult> validationResults = Validate(model, propertyInfo, buddyPropertyInfo);
                if (validationResults != null)
                {
                    results.AddRange(validationResults);
                }
            }

            return results;
        }

        /// <summary>
        /// Returns null, not an empty sequence, when the model has no public property of that name,
        /// so callers must test for null.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(object model, string propertyName)
        {
            Type type = model.GetType();
            Type metadataType = GetMetadataType(type);

            PropertyInfo buddyPropertyInfo = null;
            PropertyInfo propertyInfo = type.GetProperty(propertyName);

            if (metadataType != null && propertyInfo != null)
            {
                buddyPropertyInfo = metadataType.GetProperty(propertyInfo.Name);
            }

            if (propertyInfo != null)
            {
                return Validate(model, propertyInfo, buddyPropertyInfo);
            }

            return null;
        }
    }
}

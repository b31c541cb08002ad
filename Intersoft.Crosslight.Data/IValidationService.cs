using System.Collections.Generic;

namespace Intersoft.Crosslight.Data
{
    /// <summary>
    /// Provides a contract for validation services.
    /// </summary>
    public interface IValidationService : IService
    {
        /// <summary>
        /// Validates the specified model.
        /// </summary>
        /// <param name="model">The model to validate.</param>
        /// <returns>An enumeration of validation results.</returns>
        IEnumerable<ValidationResult> Validate(object model);

        /// <summary>
        /// Validates the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>An enumeration of validation results.</returns>
        IEnumerable<ValidationResult> Validate(object model, string propertyName);
    }
}

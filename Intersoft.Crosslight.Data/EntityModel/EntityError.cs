using System.Collections.Generic;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Defines an Entity error.
    /// </summary>
    public class EntityError
    {
        /// <summary>
        /// Create a new error instance.
        /// </summary>
        public EntityError()
        {
            // KeyValues starts as an empty list so callers can add to it at once, but
            // PropertyNames is not created here and stays null until assigned. A setter can also
            // replace KeyValues with null, so readers should not assume it is always non-null.
            this.KeyValues = new List<object>();
        }

        /// <summary>
        /// Gets or sets the full name of the entity type associated with the
        /// error.
        /// </summary>
        /// <value>
        /// The full name of the entity.
        /// </value>
        public string EntityTypeName { get; set; }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets an additional error identification.
        /// </summary>
        /// <value>
        /// The error name.
        /// </value>
        public string ErrorName { get; set; }

        /// <summary>
        /// Gets or sets the key property values of the entity
        /// associated with the error.
        /// </summary>
        /// <value>
        /// The list with key values.
        /// </value>
        public List<object> KeyValues { get; set; }

        /// <summary>
        /// Gets or sets the names of the properties associated with the
        /// error.
        /// </summary>
        /// <value>
        /// The list with property names.
        /// </value>
        public List<string> PropertyNames { get; set; }
    }
}

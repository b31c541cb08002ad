using System.Collections.Generic;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Represents an operation service processing error.
    /// </summary>
    public class EntityServerError
    {
        /// <summary>
        /// Gets or sets the entities with errors.
        /// </summary>
        /// <value>
        /// The entities with errors.
        /// </value>
        public List<EntityError> EntitiesWithErrors { get; set; }

        /// <summary>
        /// Gets or sets the error kind.
        /// </summary>
        /// <value>
        /// The error kind.
        /// </value>
        public ErrorKind ErrorKind { get; set; }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public string ErrorMessage { get; set; }
    }
}

using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.AppFramework.Models
{
    /// <summary>
    /// Represents a select parameter.
    /// </summary>
    public interface ISelectParameter
    {
        /// <summary>
        /// Applies when SelectMode is Entity.
        /// </summary>
        QueryDescriptor QueryDescriptor { get; set; }
        /// <summary>
        /// Chooses entity, stored procedure or named query.
        /// </summary>
        SelectMode SelectMode { get; set; }

        /// <summary>
        /// Gets or sets the service descriptor.
        /// </summary>
        /// <value>
        /// The service descriptor.
        /// </value>
        ServiceDescriptor ServiceDescriptor { get; set; }
    }
}

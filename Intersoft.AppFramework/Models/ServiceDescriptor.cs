using System.Collections.Generic;
using Intersoft.Crosslight.RestClient;

namespace Intersoft.AppFramework.Models
{
    /// <summary>
    /// Represents a service descriptor.
    /// </summary>
    public class ServiceDescriptor
    {
        /// <summary>
        /// Created lazily on first access of Parameters.
        /// </summary>
        private Dictionary<string, object> _parameters;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceDescriptor"/> class.
        /// </summary>
        public ServiceDescriptor()
        {
            // Only the parameterless constructor sets the method to GET.
            HttpMethod = HttpMethod.Get;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceDescriptor"/> class.
        /// </summary>
        /// <param name="serviceName">Name of the service.</param>
        public ServiceDescriptor(string serviceName)
        {
            // This overload leaves HttpMethod at its default value.
            ServiceName = serviceName;
        }

        /// <summary>
        /// Gets or sets the Http method.
        /// </summary>
        /// <value>
        /// The Http method.
        /// </value>
        public HttpMethod HttpMethod { get; set; }

        /// <summary>
        /// Gets the parameters.
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        public Dictionary<string, object> Parameters
        {
            // Never returns null, so callers can add parameters directly.
            get
            {
                if (_parameters == null)
                {
                    _parameters = new Dictionary<string, object>();
                }

                return _parameters;
            }
        }

        /// <summary>
        /// Gets or sets the name of the service.
        /// </summary>
        /// <value>
        /// The name of the service.
        /// </value>
        public string ServiceName { get; set; }
    }
}

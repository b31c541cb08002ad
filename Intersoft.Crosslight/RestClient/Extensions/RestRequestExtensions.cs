using System;
using System.Linq;

namespace Intersoft.Crosslight.RestClient.Extensions
{
    /// <summary>
    /// Helpers on REST requests.
    /// </summary>
    public static class RestRequestExtensions
    {
        /// <summary>
        /// Returns the first parameter (of any kind) with the given name, ignoring case, or null.
        /// </summary>
        public static Parameter GetParameter(this IRestRequest request, string name)
        {
            return request.Parameters.FirstOrDefault(o => string.Equals(o.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}

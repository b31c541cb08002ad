using System;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Thrown when the host of a service cannot be reached.
    /// </summary>
    public class HostUnreachableException : Exception
    {
        public HostUnreachableException()
            : base("The host cannot be reached.")
        {
        }

        public HostUnreachableException(string message)
            : base(message)
        {
        }

        public HostUnreachableException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}

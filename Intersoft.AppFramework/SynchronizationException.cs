/*
 * Exception for synchronization failures that records a SynchronizeExceptionKind and, when the
 * failure came from the server, the EntityServerError received. The constructors differ in which
 * of these they set, and ServerException can also be set from within the assembly.
 */
using System;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework
{
    public class SynchronizationException : Exception
    {
        public SynchronizationException()
        {
            ExceptionKind = SynchronizeExceptionKind.Unknown;
        }

        /// <summary>
        /// Leaves ExceptionKind at the enum's default value instead of assigning Unknown.
        /// </summary>
        public SynchronizationException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// A server error always classifies the exception as SyncData.
        /// </summary>
        public SynchronizationException(string message, EntityServerError serverError)
            : base(message)
        {
            ExceptionKind = SynchronizeExceptionKind.SyncData;
            ServerException = serverError;
        }

        /// <summary>
        /// Chains to the message-only constructor, then overrides its kind.
        /// </summary>
        public SynchronizationException(string message, SynchronizeExceptionKind exceptionKind)
            : this(message)
        {
            ExceptionKind = exceptionKind;
        }

        public SynchronizationException(string message, Exception innerException, SynchronizeExceptionKind exceptionKind)
            : base(message, innerException)
        {
            ExceptionKind = exceptionKind;
        }

        public SynchronizeExceptionKind ExceptionKind { get; private set; }

        /// <summary>
        /// this is set server exception is throw and entity server error is received from exception
        /// </summary>
        public EntityServerError ServerException { get; internal set; }        
    }
}

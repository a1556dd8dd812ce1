using System;

namespace Zennelia.QuickTicket.Broker.Data
{
    /// <summary>
    /// This shares its name with System.Data.DataException, so a file importing both namespaces
    /// must qualify it. It derives from Exception directly, so SessionException handlers do not
    /// catch it.
    /// </summary>
    public class DataException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataException"/> class.
        /// </summary>
        public DataException(): base()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public DataException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public DataException(string message, Exception innerException) : base(message, innerException) { }
    }
}

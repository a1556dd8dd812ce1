using System;

namespace Zennelia.QuickTicket.Broker
{
    /// <summary>
    /// Catch blocks for SessionException also catch this type, so a handler for
    /// SessionExpiredException must come before one for SessionException or it will not compile.
    /// </summary>
    public class SessionExpiredException : SessionException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SessionExpiredException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public SessionExpiredException(string message): base(message)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionExpiredException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public SessionExpiredException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }

}

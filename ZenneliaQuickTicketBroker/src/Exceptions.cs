/*
 * Defines four exception types for sign-in and session failures, whose constructors only call a
 * base constructor and add no fields or logic of their own.
 */
using System;

namespace Zennelia.QuickTicket.Broker
{
    public class AuthenticationException : Exception
    {
        public AuthenticationException()
        {
        }

        public AuthenticationException(string message)
            : base(message)
        {
        }

        public AuthenticationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class InvalidCredentialsException : Exception
    {
        /// <summary>
        /// Unlike the other types, the parameterless constructor here supplies a fixed message
        /// rather than the base class default.
        /// </summary>
        public InvalidCredentialsException()
            : base("Invalid username or password.")
        {
        }

        public InvalidCredentialsException(string message)
            : base(message)
        {
        }

        public InvalidCredentialsException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class SessionException : Exception
    {
        /// <summary>
        /// There is no parameterless constructor, so creating one needs a message argument.
        /// </summary>
        public SessionException(string message)
            : base(message)
        {
        }

        public SessionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Derives from SessionException, so a handler catching SessionException also receives this
    /// type.
    /// </summary>
    public class InvalidSessionException : SessionException
    {
        public InvalidSessionException(string message)
            : base(message)
        {
        }

        public InvalidSessionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}

using System;
using Zennelia.Commons.Protobuf;

namespace Zennelia.Commons.Protobuf
{
    /// <summary>
    /// Exception to send over messaging channel (inside a Response message).  The data contained in this exception
    /// will be serialized and sent.  It will then be unserialized and thrown as a new exception on the 
    /// recipient side.
    /// </summary>
    public class MessagingException : Exception
    {
        private Error.ErrorCode _errorCode;

        /// <summary>
        /// The error code travels with the message so the recipient can rebuild the same exception
        /// kind.
        /// </summary>
        public MessagingException(Error.ErrorCode errorCode, string message) : base(message)
        {
            _errorCode = errorCode;
        }

        public Error.ErrorCode ErrorCode
        {
            get { return _errorCode; }
        }

        /// <summary>
        /// Builds a diagnostic statement to dump this exception.  Useful to show on the server side for debugging purposes.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Prepends the enum name of the code to the normal stack-trace dump, e.g. "Error Code:
            // SESSION_EXPIRED" on the first line.
            var diagnosticMessage = base.ToString();
            var errorCodeName = Enum.GetName(_errorCode.GetType(), _errorCode); 
            var msg = String.Format("Error Code: {0}{1}{2}", 
                errorCodeName, Environment.NewLine, diagnosticMessage);

            return msg;
        }
    }
}

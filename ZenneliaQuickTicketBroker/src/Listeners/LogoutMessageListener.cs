/*
 * Ends a session. It checks the key, reads the session's UserId for logging, deletes the session
 * through SessionManager and returns an empty LogoutResponse. An already invalid key gets
 * SESSION_EXPIRED.
 */
using log4net;
using Zennelia.Commons.Exceptions;
using Zennelia.Commons.Protobuf;
using Zennelia.QuickTicket.Broker.Data;
using Zennelia.QuickTicket.Broker.Infrastructure;
using Zennelia.QuickTicket.Broker.Protobuf;

namespace Zennelia.QuickTicket.Broker.Listeners
{
	public class LogoutMessageListener : Infrastructure.MessageListener<LogoutRequest, LogoutResponse>
	{
		private static ILog _logger = LogManager.GetLogger(typeof(Infrastructure.MessageListener<LogoutRequest, LogoutResponse>));

		public override void HandleCommand(LogoutRequest command,out LogoutResponse response)
		{
			if (!SessionManager.SessionIsValid(command.SessionKey))
				throw new MessagingException(Error.ErrorCode.SESSION_EXPIRED, "Login required.");

			//Connect the current thread to the given session
            SessionManager.ConnectToSession(command.SessionKey);

            Session session = SessionManager.GetSession(command.SessionKey);
            // UserId is the attribute set by LoginMessageListener. It is used here only for the
            // log line.
            string userId = (string)session.GetAttribute("UserId");
            _logger.DebugFormat("Logging user '{0}' out of QuickTicket...", userId);
            // After this, any request carrying the same key fails the validity check with
            // SESSION_EXPIRED.
            SessionManager.DeleteSession(command.SessionKey);

            response = new LogoutResponse();
		}
	}
}

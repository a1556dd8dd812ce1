/*
 * Logs a user in and checks that the account is linked to an officer number in the database. It
 * splits the username into user and device parts and creates a session through
 * SessionManager.Login. It then looks up UserAccount.OfficerNo for the user. A missing number
 * deletes the new session and fails. Otherwise UserId and OfficerNo are stored on the session for
 * later handlers, and the session key is returned. Credential and authentication errors become
 * AUTHENTICATION_FAILED, and any other error becomes DEFAULT_EXCEPTION.
 */
using System;
using ProtoBuf;
using log4net;

using MileRex;

using Zennelia.Commons.Exceptions;
using Zennelia.Commons.Protobuf;
using Zennelia.QuickTicket.Broker.Data;
using Zennelia.QuickTicket.Broker.Infrastructure;
using Zennelia.QuickTicket.Broker.Protobuf;

namespace Zennelia.QuickTicket.Broker.Listeners
{
	public class LoginMessageListener : Infrastructure.MessageListener<LoginRequest, LoginResponse>
	{
		private static ILog _logger = LogManager.GetLogger(typeof(Infrastructure.MessageListener<LoginRequest, LoginResponse>));

		public override void HandleCommand(LoginRequest command,out LoginResponse response)
        {
            // This check sits outside the try, so a null username reaches the base HandleCall and
            // becomes a DEFAULT_EXCEPTION reply.
            if (command.Username == null)
                throw new ArgumentNullException("username");

            try
            {
                string[] usernameData = command.Username.Split('/');
                // Username provided is in the format USERID/DEVICEID, e.g. GUEST/QT2-ASD321ASD6Y
                string userId = usernameData[0];
                // Only the first two parts are used. With no slash, the device falls back to
                // "Android device".
                string deviceId = (usernameData.Length > 1) ? usernameData[1] : "Android device";

                _logger.DebugFormat("User '{0}' is logging in from device '{1}'...", userId, deviceId);

                // The session exists from this point on, which is why the unlinked-account path
                // below must delete it.
                string sessionKey = SessionManager.Login(userId, command.Password,deviceId);

                //Link account must exists in informant database
                itDBServices dbs = new itDBServicesClass();
                // Single quotes are doubled so the user id stays a string literal in the filter.
                // For example, O'Neil becomes 'O''Neil'.
                var officerNoFilter = new object[] { string.Format("UserId = '{0}'", userId.Replace("'", "''")) };
                var officerNo = dbs.FetchValue("UserAccount", "OfficerNo", ref officerNoFilter);
                // Either a null or a DBNull result counts as "no officer number".
                if (officerNo == DBNull.Value || officerNo == null)
                {
                    //Log current user out
                    SessionManager.DeleteSession(sessionKey);

                    throw new InvalidCredentialsException("This user account is not linked to a Personnel record/Officer ID in Informant.\n\nTo use QuickTicket with this user account, link it to an active Personnel record by assigning an Officer ID to it in the User Accounts area of Administration in Informant.");
                }
                else
                {
                    _logger.DebugFormat("User '{0}', OfficerNo={1}", userId, officerNo);
                    var session = SessionManager.GetSession(sessionKey);
                    session.SetAttribute("UserId",userId);
                    // CreateTicketMessageListener reads OfficerNo to stamp tickets, and
                    // LogoutMessageListener reads UserId for its log line.
                    session.SetAttribute("OfficerNo", officerNo);
                }

                response = new LoginResponse();
                response.SessionKey = sessionKey;
            }
            catch (InvalidCredentialsException iex)
            {
                // Both credential failures map to the same code, so the client cannot tell them
                // apart except by message text.
                throw new MessagingException(Zennelia.Commons.Protobuf.Error.ErrorCode.AUTHENTICATION_FAILED, iex.Message);
            }
            catch (AuthenticationException ex)
            {
                throw new MessagingException(Zennelia.Commons.Protobuf.Error.ErrorCode.AUTHENTICATION_FAILED, ex.Message);
            }
            catch (Exception ex)
            {
                // Unexpected errors are logged at Fatal with the full exception, but only the
                // short message reaches the client.
                _logger.Fatal(ex.ToString());
                throw new MessagingException(Zennelia.Commons.Protobuf.Error.ErrorCode.DEFAULT_EXCEPTION, ex.Message);
            }
		}
	}
}

/*
 * Loads one ticket by primary key for a caller with a valid session and returns it in a
 * GetTicketResponse.
 */
using log4net;
using Zennelia.Commons.Exceptions;
using Zennelia.Commons.Protobuf;
using Zennelia.QuickTicket.Broker.Data;
using Zennelia.QuickTicket.Broker.Infrastructure;
using Zennelia.QuickTicket.Broker.Protobuf;

namespace Zennelia.QuickTicket.Broker.Listeners
{
    public class GetTicketMessageListener : Infrastructure.MessageListener<GetTicketRequest, GetTicketResponse>
    {
        private TicketDAO ticketDAO = new TicketDAO();

        public override void HandleCommand(GetTicketRequest command, out GetTicketResponse response)
        {
            if (!SessionManager.SessionIsValid(command.SessionKey))
                throw new MessagingException(Error.ErrorCode.SESSION_EXPIRED, "Login required.");

            //Connect the current thread to the given session
            SessionManager.ConnectToSession(command.SessionKey);

            // Load is not wrapped in a try, so any exception it throws reaches the base HandleCall
            // unchanged. Whatever Load returns is placed in Result as is.
            Ticket readTicket = ticketDAO.Load(command.PrimaryKey);
            response = new GetTicketResponse();
            response.Result = readTicket;
        }
    }
}

/*
 * Returns every ticket linked to a vehicle, for a caller with a valid session. It reads them
 * through VehicleDAO.GetRelatedTickets using the request's VehicleKey. A DataException becomes a
 * VALIDATION_ERROR reply.
 */
using System.Collections.Generic;
using log4net;

using Zennelia.Commons.Exceptions;
using Zennelia.Commons.Protobuf;

using Zennelia.QuickTicket.Broker.Data;
using Zennelia.QuickTicket.Broker.Infrastructure;
using Zennelia.QuickTicket.Broker.Protobuf;

namespace Zennelia.QuickTicket.Broker.Listeners
{
    public class GetTicketHistoryMessageListener : Infrastructure.MessageListener<GetTicketHistoryRequest, GetTicketHistoryResponse>
    {
        private VehicleDAO vehicleDAO = new VehicleDAO();

        public override void HandleCommand(GetTicketHistoryRequest command, out GetTicketHistoryResponse response)
        {
            if (!SessionManager.SessionIsValid(command.SessionKey))
                throw new MessagingException(Error.ErrorCode.SESSION_EXPIRED, "Login required.");

            //Connect the current thread to the given session
            SessionManager.ConnectToSession(command.SessionKey);

            try
            {
                // The lookup goes through VehicleDAO, not TicketDAO, with the vehicle's key.
                List<Ticket> tickets = vehicleDAO.GetRelatedTickets(command.VehicleKey);
                response = new GetTicketHistoryResponse();
                response.Tickets.AddRange(tickets);
            }
            catch (DataException ex)
            {
                // Only DataException is mapped here. Other exceptions reach the base HandleCall as
                // DEFAULT_EXCEPTION.
                throw new MessagingException(Error.ErrorCode.VALIDATION_ERROR, ex.Message);
            }
        }
    }
}

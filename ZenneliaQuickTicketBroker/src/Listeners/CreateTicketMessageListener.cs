/*
 * Creates a ticket for a caller with a valid session. It stamps the ticket's IssuingOfficer with
 * the OfficerNo that LoginMessageListener stored in the session, saves the ticket through
 * TicketDAO and returns the new primary key. A DataException from the save is turned into a
 * VALIDATION_ERROR reply.
 */
using log4net;
using Zennelia.Commons.Exceptions;
using Zennelia.Commons.Protobuf;
using Zennelia.QuickTicket.Broker.Data;
using Zennelia.QuickTicket.Broker.Infrastructure;
using Zennelia.QuickTicket.Broker.Protobuf;

namespace Zennelia.QuickTicket.Broker.Listeners
{
    public class CreateTicketMessageListener : Infrastructure.MessageListener<CreateTicketRequest, CreateRecordResponse>
    {
        private TicketDAO ticketDAO = new TicketDAO();

        public override void HandleCommand(CreateTicketRequest command, out CreateRecordResponse response)
        {
            if (!SessionManager.SessionIsValid(command.SessionKey))
                throw new MessagingException(Error.ErrorCode.SESSION_EXPIRED, "Login required.");

            //Connect the current thread to the given session
            SessionManager.ConnectToSession(command.SessionKey);

            var session = SessionManager.GetSession(command.SessionKey);
            // If the session has no OfficerNo attribute, the cast yields null.
            int? officerNo = (int?)session.GetAttribute("OfficerNo");
            command.Entity.IssuingOfficer = officerNo.ToString();

            try
            {
                // Save returns the new ticket's id, which becomes the reply's PrimaryKey.
                int newlyCreatedTicketId = ticketDAO.Save(command.Entity);
                response = new CreateRecordResponse();
                response.PrimaryKey = newlyCreatedTicketId;
            }
            catch (DataException dex)
            {
                // The DataException text is passed to the client as the validation message.
                throw new MessagingException(Error.ErrorCode.VALIDATION_ERROR, dex.Message);
            }
        }
    }
}

/*
 * Finds vehicles matching the request's Criteria through VehicleDAO.FindByExample for a caller
 * with a valid session and returns every match. A DataException becomes a VALIDATION_ERROR reply.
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
    public class SearchVehicleMessageListener : Infrastructure.MessageListener<SearchVehicleRequest, SearchVehicleResponse>
    {
        private VehicleDAO vehicleDAO = new VehicleDAO();

        public override void HandleCommand(SearchVehicleRequest command, out SearchVehicleResponse response)
        {
            if (!SessionManager.SessionIsValid(command.SessionKey))
                throw new MessagingException(Error.ErrorCode.SESSION_EXPIRED, "Login required.");

            //Connect the current thread to the given session
            SessionManager.ConnectToSession(command.SessionKey);

            try
            {
                // The matching rules for the example criteria belong to FindByExample. This
                // handler copies its result list as returned.
                List<Protobuf.Vehicle> matches = vehicleDAO.FindByExample(command.Criteria);

                response = new SearchVehicleResponse();
                response.Results.AddRange(matches);
            }
            catch (DataException dex)
            {
                throw new MessagingException(Error.ErrorCode.VALIDATION_ERROR, dex.Message);
            }
        }
    }
}

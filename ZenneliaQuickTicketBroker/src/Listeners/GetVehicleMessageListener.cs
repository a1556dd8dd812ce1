/*
 * Loads one vehicle by primary key for a caller with a valid session and returns it in a
 * GetVehicleResponse.
 */
using log4net;
using Zennelia.Commons.Exceptions;
using Zennelia.Commons.Protobuf;
using Zennelia.QuickTicket.Broker.Data;
using Zennelia.QuickTicket.Broker.Infrastructure;
using Zennelia.QuickTicket.Broker.Protobuf;

namespace Zennelia.QuickTicket.Broker.Listeners
{
    public class GetVehicleMessageListener : Infrastructure.MessageListener<GetVehicleRequest, GetVehicleResponse>
    {
        private VehicleDAO vehicleDAO = new VehicleDAO();

        public override void HandleCommand(GetVehicleRequest command, out GetVehicleResponse response)
        {
            if (!SessionManager.SessionIsValid(command.SessionKey))
                throw new MessagingException(Error.ErrorCode.SESSION_EXPIRED, "Login required.");

            //Connect the current thread to the given session
            SessionManager.ConnectToSession(command.SessionKey);

            // No catch wraps Load, so its exceptions go to the base HandleCall. The loaded
            // vehicle, whatever Load returns, is sent back as Result.
            Protobuf.Vehicle readVehicle = vehicleDAO.Load(command.PrimaryKey);
            response = new GetVehicleResponse();
            response.Result = readVehicle;
        }
    }
}

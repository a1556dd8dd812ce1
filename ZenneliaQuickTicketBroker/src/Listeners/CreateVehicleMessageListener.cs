/*
 * Creates a vehicle record for a caller with a valid session. It saves the request's entity
 * through VehicleDAO and returns the new primary key. A DataException from the save becomes a
 * VALIDATION_ERROR reply, and an invalid session becomes SESSION_EXPIRED.
 */
using log4net;
using Zennelia.Commons.Exceptions;
using Zennelia.Commons.Protobuf;
using Zennelia.QuickTicket.Broker.Data;
using Zennelia.QuickTicket.Broker.Infrastructure;
using Zennelia.QuickTicket.Broker.Protobuf;

namespace Zennelia.QuickTicket.Broker.Listeners
{
	public class CreateVehicleMessageListener : Infrastructure.MessageListener<CreateVehicleRequest, CreateRecordResponse>
	{
		/// <summary>
		/// This logger is named after MessageListener&lt;LoginRequest, LoginResponse&gt;, so its
		/// entries appear under that name, not under this class.
		/// </summary>
		private static ILog _logger = LogManager.GetLogger(typeof(Infrastructure.MessageListener<LoginRequest, LoginResponse>));

		private VehicleDAO vehicleDAO = new VehicleDAO();

		public override void HandleCommand(CreateVehicleRequest command, out CreateRecordResponse response)
		{
			_logger.Debug("CreateVehicleRequest received...");
			_logger.DebugFormat("Session key passed to CreateVehicleMessageListener: {0}", command.SessionKey ?? "<Null>");
			// Session validity is logged before the check below rejects an invalid key.
			_logger.DebugFormat("Session is valid? {0}", (SessionManager.SessionIsValid(command.SessionKey) ? "Yes" : "No"));

			if (!SessionManager.SessionIsValid(command.SessionKey))
				throw new MessagingException(Error.ErrorCode.SESSION_EXPIRED, "Login required.");

			//Connect the current thread to the given session
			SessionManager.ConnectToSession(command.SessionKey);

			try
			{
				// Unlike ticket creation, no officer or other session data is copied onto the
				// entity before saving.
				int newlyCreatedVehicleId = vehicleDAO.Save(command.Entity);
				response = new CreateRecordResponse();
				response.PrimaryKey = newlyCreatedVehicleId;
			}
			catch (DataException dex)
			{
				throw new MessagingException(Error.ErrorCode.VALIDATION_ERROR, dex.Message);
			}
		}
	}
}

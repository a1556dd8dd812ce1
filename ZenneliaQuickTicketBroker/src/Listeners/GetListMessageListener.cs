/*
 * Returns one lookup list picked by the request's ListType. Most types map to an itTableNumbers
 * table whose key/value pairs are read through InformantDatabase.Instance.GetKeyValues. Ticket
 * violations, street names and default violation fines use dedicated queries instead. An invalid
 * session is rejected with SESSION_EXPIRED. The chosen items are copied into a new
 * GetListResponse.
 */
using System;
using System.Collections.Generic;
using log4net;
using BelriTo;

using Zennelia.Commons.Exceptions;
using Zennelia.Commons.Protobuf;

using Zennelia.QuickTicket.Broker.Data;
using Zennelia.QuickTicket.Broker.Infrastructure;
using Zennelia.QuickTicket.Broker.Protobuf;

namespace Zennelia.QuickTicket.Broker.Listeners
{
    public class GetListMessageListener : Infrastructure.MessageListener<GetListRequest, GetListResponse>
    {
        public override void HandleCommand(GetListRequest command, out GetListResponse response)
        {
            if (!SessionManager.SessionIsValid(command.SessionKey))
                throw new MessagingException(Error.ErrorCode.SESSION_EXPIRED, "Login required.");

            //Connect the current thread to the given session
            SessionManager.ConnectToSession(command.SessionKey);

            // list is used only as the argument to GetKeyValues. The VIOLATION_FINES case never
            // assigns it, and in the violation and street cases it is assigned but not used.
            itTableNumbers list;
            List<KeyValue> listItems = null;

            // Each case sets listItems exactly once. Only the default case leaves it unset, and
            // that case throws.
            switch (command.Type)
            {
                case GetListRequest.ListType.STATE_CODES:
                    list = itTableNumbers.itState;
                    listItems = InformantDatabase.Instance.GetKeyValues(list);
                    break;

                case GetListRequest.ListType.TICKET_STATUSES:
                    list = itTableNumbers.itTicketStatus;
                    listItems = InformantDatabase.Instance.GetKeyValues(list);
                    break;

                case GetListRequest.ListType.TICKET_TYPES:
                    list = itTableNumbers.itTrafficType;
                    listItems = InformantDatabase.Instance.GetKeyValues(list);
                    break;

                case GetListRequest.ListType.TICKET_VIOLATIONS:
                    list = itTableNumbers.itTrafficViolation;
                    // Violations come from GetTicketViolations, not from the generic table read,
                    // even though the table id is set.
                    listItems = InformantDatabase.Instance.GetTicketViolations();
                    break;

                case GetListRequest.ListType.VEHICLE_COLORS:
                    list = itTableNumbers.itColor;
                    listItems = InformantDatabase.Instance.GetKeyValues(list);
                    break;

                case GetListRequest.ListType.VEHICLE_MAKES:
                    list = itTableNumbers.itMake;
                    listItems = InformantDatabase.Instance.GetKeyValues(list);
                    break;

                case GetListRequest.ListType.VEHICLE_STYLES:
                    list = itTableNumbers.itStyle;
                    listItems = InformantDatabase.Instance.GetKeyValues(list);
                    break;

                case GetListRequest.ListType.VEHICLE_STATUSES:
                    // VEHICLE_STATUSES is served from the itPlateType table.
                    list = itTableNumbers.itPlateType;
                    listItems = InformantDatabase.Instance.GetKeyValues(list);
                    break;

                case GetListRequest.ListType.AREAS:
                    list = itTableNumbers.itArea;
                    listItems = InformantDatabase.Instance.GetKeyValues(list);
                    break;

                case GetListRequest.ListType.SITES:
                    list = itTableNumbers.itSite;
                    listItems = InformantDatabase.Instance.GetKeyValues(list);
                    break;

                case GetListRequest.ListType.SITE_TYPES:
                    list = itTableNumbers.itSiteType;
                    listItems = InformantDatabase.Instance.GetKeyValues(list);
                    break;

				case GetListRequest.ListType.STREET_NAMES:
					list = itTableNumbers.itStreet;
					// Street names come from GetStreetNames, not from a table read.
					listItems = InformantDatabase.Instance.GetStreetNames();
					break;

				case GetListRequest.ListType.VIOLATION_FINES:
					// This is the only case that needs no table id.
					listItems = InformantDatabase.Instance.GetDefaultViolationFines();
					break;
				
				default:
					// The base HandleCall turns this into a DEFAULT_EXCEPTION reply whose message
					// starts with "Internal error".
					throw new ArgumentOutOfRangeException("type", command.Type, "Unknown list type.");
            }

            response = new GetListResponse();
            // The response is new, so Results holds only the items read here.
            response.Results.AddRange(listItems);
        }
    }
}

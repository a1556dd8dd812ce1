/*
 * Loads, saves and deletes tickets through the ticket business object and maps them to and from
 * the Ticket message type. Every column travels as text on the Ticket: Load converts each value
 * with ToString and turns dates into ISO text, while Save writes empty text as a database null and
 * parses ISO dates back. FindByExample runs a query only to collect ticket numbers for one
 * vehicle, then calls Load for each one. Failures inside Load, Save and Delete surface as
 * DataException, carrying the inner exception's message.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Zennelia.Commons.Protobuf;
using Zennelia.QuickTicket.Broker.Protobuf;
using log4net;
using BelriTo;
using MileRex;
using ITEvent;

namespace Zennelia.QuickTicket.Broker.Data
{
    public class TicketDAO : IBasicDAO<Ticket, int>
    {
        private static readonly ILog _logger = LogManager.GetLogger(typeof(TicketDAO)); 

        /// <summary>
        /// Private delegate that shadows System.Func within this class. Eval takes it so that a
        /// block lambda can compute a value inside an object initializer.
        /// </summary>
        private delegate T Func<T>();

        public List<Ticket> FindByExample(Ticket example)
        {
            var dbAccess = new itDBServices();

            // Only the vehicle key is used from the example. It must be present and parse as an
            // int, otherwise an ArgumentException is thrown before any query runs.
            if (example.VehicleKey == null) throw new ArgumentException("Must provide a vehicle key");
            int vehicleKey;
            if (!int.TryParse(example.VehicleKey, out vehicleKey))
                throw new ArgumentException("Vehicle key must be a number.");

            //Query for XML document containing ticket records matching the vehicle
            String sql = "SELECT * FROM Ticket WHERE VehicleNo = " + vehicleKey;
            System.Console.WriteLine("Ticket.FindByExample.SQL = {0}", sql);
            var tickets = new List<Ticket>();
            // A null result counts as no matches and gives an empty list.
            var xdoc = dbAccess.FetchRowsAsXMLDoc(sql);
            if (xdoc != null)
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xdoc.xml);

                foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
                {
                    // Each row supplies only its TicketNo, and Load rebuilds the ticket, so n
                    // matching rows cost n business-object loads.
                    Ticket ticket = CreateTicketFromXmlNode(node);
                    tickets.Add(ticket);
                }
            }
            return tickets;
        }

        public Ticket Load(int id)
        {
            try
            {
                //Load a specific ticket in order to view its details
                var ticketBO = (itBusinessObject)new itTicketBOClass();
                // Load must run before Item("Ticket") so that the table object holds this ticket's
                // columns.
                ticketBO.Load(id);
                var tableObject = (itTableObject)ticketBO.Item("Ticket");

                var t = new Ticket()
                {
                    TicketKey = tableObject.Column["TicketNo"].Value.ToString(),
                    TicketId = tableObject.Column["TicketId"].Value.ToString(),
                    VehicleKey = tableObject.Column["VehicleNo"].Value.ToString(),
                    Type = tableObject.Column["TcktTypeNo"].Value.ToString(),
                    Violation = tableObject.Column["ViolationNo"].Value.ToString(),
                    Status = tableObject.Column["CurrStatusNo"].Value.ToString(),
                    Fine = tableObject.Column["Fine"].Value.ToString(),
                    DateTimeIssued = DateConverter.FormatAsISODate(tableObject.Column["DateIssued"].Value.ToString()),
                    DatePaid = DateConverter.FormatAsISODate(tableObject.Column["DatePaid"].Value.ToString()),
                    IsPaid = (tableObject.Column["DatePaid"].Value != DBNull.Value) ? "1" : "0",
                    Description = tableObject.Column["Description"].Value.ToString(),
                    MeterNumber = tableObject.Column["MeterNbr"].Value.ToString(),
                    Site = tableObject.Column["SiteNo"].Value.ToString(),
                    SiteType = tableObject.Column["SiteTypeNo"].Value.ToString(),
                    Area = tableObject.Column["LocCodeNo"].Value.ToString(),
                    Location = tableObject.Column["Location"].Value.ToString(),
                    IssuingOfficer = Eval(() =>
                    {
                        // Scans the ticket's officer rows and takes the first whose role equals
                        // the issuing officer role. A null role never matches.
                        var officers = (itTableCollection)ticketBO.Item("Officers");
                        foreach (itTableObject o in officers)
                        {
                            var role = DBNullUtils.GetValue<int>(o.Column["OfficerRoleNo"].Value);
                            if (role == Settings.IssuingOfficerRole) {
                                var officerId = DBNullUtils.GetValue<int>(o.Column["OfficerNo"].Value);
                                String badgeNo = null;
                                if (officerId.HasValue)
                                {
                                    // The ticket carries the badge number from the employees
                                    // cache, not the officer number. An officer row with a null
                                    // OfficerNo gives null.
                                    badgeNo = InformantCacheObjects.EmployeesCache.GetBadgeNo(officerId.Value);
                                }
                                return badgeNo;
                            }
                        }
                        // If no officer holds the issuing role, IssuingOfficer is left null.
                        return null;
                    })
                };

                return t;
            }
            catch (System.Exception e)
            {
                // Any failure, such as a missing column or a failed load, is rethrown as
                // DataException with the original exception as its inner exception.
                throw new DataException(e.Message, e);
            }
        }

        /// <summary>
        /// Saves a new ticket through the ticket business object, with the issuing officer under
        /// the issuing officer role, and returns the key the database gave it.
        /// </summary>
        public int Save(Ticket item)
        {
            try
            {
                var ticketBO = (itBusinessObject)new itTicketBOClass();
                var tableObject = (itTableObject)ticketBO.Item("Ticket");
                tableObject.Column["TicketId"].Value = DbValue(item.TicketId);
                tableObject.Column["VehicleNo"].Value = DbValue(item.VehicleKey);
                tableObject.Column["TcktTypeNo"].Value = DbValue(item.Type);
                tableObject.Column["ViolationNo"].Value = DbValue(item.Violation);
                tableObject.Column["CurrStatusNo"].Value = DbValue(item.Status);
                tableObject.Column["Fine"].Value = DbValue(item.Fine);
                // An empty date becomes a database null. Otherwise the text must be an ISO date
                // that DateConverter can parse.
                tableObject.Column["DateIssued"].Value = String.IsNullOrEmpty(item.DateTimeIssued) ? (object)DBNull.Value : DateConverter.ParseISODate(item.DateTimeIssued);
                tableObject.Column["DatePaid"].Value = String.IsNullOrEmpty(item.DatePaid) ? (object)DBNull.Value : DateConverter.ParseISODate(item.DatePaid);
                // An absent Description is stored as an empty string rather than a null, unlike
                // the columns that go through DbValue.
                tableObject.Column["Description"].Value = item.Description ?? "";
                tableObject.Column["MeterNbr"].Value = DbValue(item.MeterNumber);
                tableObject.Column["SiteNo"].Value = DbValue(item.Site);
                tableObject.Column["SiteTypeNo"].Value = DbValue(item.SiteType);
                tableObject.Column["LocCodeNo"].Value = DbValue(item.Area);
                tableObject.Column["Location"].Value = DbValue(item.Location);

                // An officer row is added only when an issuing officer is given. Its text is
                // parsed as an officer number, so a non-numeric value fails the save with a
                // DataException. Load later reports the badge number here, not this officer
                // number.
                if (!String.IsNullOrEmpty(item.IssuingOfficer))
                {
                    var officer = ((itTableCollection)ticketBO.Item("Officers")).Add();
                    officer.Column["OfficerNo"].Value = int.Parse(item.IssuingOfficer);
                    officer.Column["OfficerRoleNo"].Value = Settings.IssuingOfficerRole;
                }

                ticketBO.Save();
                // TicketNo is read only after Save, once the database has assigned it.
                return Convert.ToInt32(tableObject.Column["TicketNo"].Value);
            }
            catch (System.Exception e)
            {
                throw new DataException(e.Message, e);
            }
        }

        /// <summary>
        /// An empty text is stored as a database null.
        /// </summary>
        internal static object DbValue(string text)
        {
            // For example, "" and null both give DBNull.Value, while " " and "12" pass through
            // unchanged as text.
            return String.IsNullOrEmpty(text) ? (object)DBNull.Value : text;
        }

        public void Delete(int id)
        {
            try
            {
                var ticketBO = (itBusinessObject)new itTicketBOClass();
                // The ticket is loaded first so that Delete acts on that record.
                ticketBO.Load(id);
                ticketBO.Delete();
            }
            catch (System.Exception e)
            {
                throw new DataException(e.Message, e);
            }
        }

        private Ticket CreateTicketFromXmlNode(XmlNode node)
        {
            if (node == null) throw new ArgumentNullException("node");
            var ticket = new Ticket();

            var ticketNo_str = node.SelectSingleNode("TicketNo").InnerText;
            var ticketNo_int = int.Parse(ticketNo_str);

            // Only TicketNo is read from the row; the returned ticket comes entirely from Load.
            ticket = this.Load(ticketNo_int);

            return ticket;
        }

        private T Eval<T>(Func<T> func)
        {
            // Invokes the delegate at once, which lets Load run a statement block inline.
            if (func == null) throw new ArgumentException("func");
            return func();
        }

    }
}

using System;
using System.Collections.Generic;
using System.Linq;

namespace Zennelia.QuickTicket.Broker.Data
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using BelriTo;
    using ITConfig;
    using ITEvent;
    using ITLicensing;
    using MileRex;

    using Zennelia.QuickTicket.Broker.Protobuf;

    using InterOp = ITConfig;
    using InformanMileRex = MSXML2;

    /// <summary>
    /// Vehicle DAO implementation for Informant.
    /// </summary>
    public partial class VehicleDAO : IBasicDAO<Vehicle, int>
    {
        /// <summary>
        /// Find all vehicles based upon the example
        /// </summary>
        /// <param name="example">
        /// The vehicle used to search
        /// </param>
        /// <returns>
        /// A list of vehicles based upon the example.
        /// </returns>
        public List<Vehicle> FindByExample(Vehicle example)
        {
            // Checked before any query is built, so a caller without the right gets a
            // DataException and no database work is done.
            if (!InformantDatabase.Instance.SystemInfo.ActionPermitted("MIVehicle"))
            {
                throw new DataException("You don't have permission to view vehicles. Check permissions in Informant.");                
            }

            itDBServices db = new itDBServicesClass();
            var builder = new SqlQueryBuilder("Vehicle");

            builder.AddColumn("*");
            if (!String.IsNullOrEmpty(example.TagNumber))
            {
                // An empty or null tag adds no condition. LIKE lets a caller's own wildcards
                // through, and the value is passed through PrepTextField before it is
                // concatenated.
                builder.AddCondition("RegNumber LIKE " + db.PrepTextField(example.TagNumber));
            }

            Console.WriteLine("PermitNbr = '{0}'", example.PermitNumber);

            if (!String.IsNullOrEmpty(example.PermitNumber))
            {
                builder.AddCondition("PermitNbr LIKE " + db.PrepTextField(example.PermitNumber));
            }

            int status;
            if (!String.IsNullOrEmpty(example.Status))
            {
                // A status that is not a number adds no condition, so the search runs without a
                // status filter instead of failing.
                if (Int32.TryParse(example.Status, out status))
                {
                    builder.AddCondition("CurrStatusNo = " + status.ToString());
                }
            }

            string query = builder.ToString();

            Console.WriteLine("Vehicle.FindByExample.SQL = {0}", query);

            var vehicles = new List<Vehicle>();

            // A null result gives an empty list, not an exception.
            var xmlDoc = db.FetchRowsAsXMLDoc(query);
            if (xmlDoc != null)
            {
                var doc = new XmlDocument();
                doc.LoadXml(xmlDoc.xml);

                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    // Each row costs a full Load, which checks the permission again, plus five
                    // lookups.
                    var vehicle = this.CreateVehicleFromXmlNode(node);
                    vehicles.Add(vehicle);
                }
            }

            Console.WriteLine("{0} vehicles found.", vehicles.Count);

            return vehicles;
        }

        /// <summary>
        /// Get a vehicle based upon a primary key.
        /// </summary>
        /// <param name="id">
        /// The vehicle to load.
        /// </param>
        /// <returns>
        /// A Vehicle instance.
        /// </returns>
        public Vehicle Load(int id)
        {
            // Every failure, including the permission DataException, is rethrown as a
            // DataException with the same message and the original as inner exception.
            try
            {
                if (!InformantDatabase.Instance.SystemInfo.ActionPermitted("MIVehicle"))
                {
                    throw new DataException("You don't have permission to view vehicles. Check permissions in Informant.");                
                }

                itMIVehicle infoVehicle = new itMIVehicleClass();
                itBusinessObject itBObj = infoVehicle;
                itBObj.Load(id);
                itTableObject itVeh = (itTableObject)itBObj.Item("Vehicle");

                var result = new Vehicle();
                // These are the raw column values, so Make, Style, Color, Status and State hold
                // codes here. Only rows built by FindByExample get readable names.
                result.VehicleKey = itVeh.get_Column("VehicleNo").Value.ToString();
                result.TagNumber = itVeh.get_Column("RegNumber").Value.ToString();
                result.PermitNumber = itVeh.get_Column("PermitNbr").Value.ToString();
                result.State = itVeh.get_Column("RegState").Value.ToString();
                result.Make = itVeh.get_Column("VehMakeNo").Value.ToString();
                result.Model = itVeh.get_Column("VehModel").Value.ToString();
                result.Style = itVeh.get_Column("VehStyleNo").Value.ToString();
                result.Color = itVeh.get_Column("VehColorNo").Value.ToString();
                result.Status = itVeh.get_Column("CurrStatusNo").Value.ToString();
                result.IsScofflawVehicle = infoVehicle.IsScofflawVehicle();

                return result;
            }
            catch (Exception e)
            {
                throw new DataException(e.Message, e);
            }
        }

        /// <summary>
        /// Save a new vehicle through the vehicle business object.
        /// </summary>
        /// <returns>
        /// The primary key the database gave the vehicle.
        /// </returns>
        public int Save(Vehicle item)
        {
            try
            {
                itBusinessObject itBObj = new itMIVehicleClass();
                itTableObject itVeh = (itTableObject)itBObj.Item("Vehicle");
                itVeh.get_Column("RegNumber").Value = TicketDAO.DbValue(item.TagNumber);
                itVeh.get_Column("PermitNbr").Value = TicketDAO.DbValue(item.PermitNumber);
                itVeh.get_Column("RegState").Value = TicketDAO.DbValue(item.State);
                itVeh.get_Column("VehMakeNo").Value = TicketDAO.DbValue(item.Make);
                itVeh.get_Column("VehModel").Value = TicketDAO.DbValue(item.Model);
                itVeh.get_Column("VehStyleNo").Value = TicketDAO.DbValue(item.Style);
                itVeh.get_Column("VehColorNo").Value = TicketDAO.DbValue(item.Color);
                itVeh.get_Column("CurrStatusNo").Value = TicketDAO.DbValue(item.Status);
                itBObj.Save();
                return Convert.ToInt32(itVeh.get_Column("VehicleNo").Value);
            }
            catch (Exception e)
            {
                throw new DataException(e.Message, e);
            }
        }

        /// <summary>
        /// Delete a Vehicle instance based upon a primary key.
        /// </summary>
        /// <param name="id">
        /// The vehicle to delete.
        /// </param>
        public void Delete(int id)
        {
            try
            {
                itMIVehicle infoVehicle = new itMIVehicleClass();
                itBusinessObject itBobj = infoVehicle;
                // The record is loaded first so Delete acts on that key. Any failure is rethrown
                // as a DataException.
                itBobj.Load(id);
                itBobj.Delete();
            }
            catch (Exception e)
            {
                throw new DataException(e.Message, e);
            }
        }

        /// <summary>
        /// Get the Tickets for a vehicle.
        /// </summary>
        /// <param name="id">
        /// The vehicle primary key.
        /// </param>
        /// <returns>
        /// A list of tickets this vehicle is associated with.
        /// </returns>
        public List<Ticket> GetRelatedTickets(int id)
        {
            var example = new Ticket();
            // The ticket search receives the key as text, so 42 becomes "42".
            example.VehicleKey = id.ToString();
            var tdao = new TicketDAO();
            return tdao.FindByExample(example);
        }

        /// <summary>
        /// Create an instance of a Vehicle from an XML node.
        /// </summary>
        /// <param name="node">
        /// The node which represents a vehicle
        /// </param>
        /// <returns>
        /// A Vehicle instance of values mapped from the node.
        /// </returns>
        private Vehicle CreateVehicleFromXmlNode(XmlNode node)
        {
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }

            // int.Parse throws if VehicleNo is missing or not numeric, which ends the whole
            // search.
            var vehicle = this.Load(int.Parse(node.SelectSingleNode("VehicleNo").InnerText));

            // These run after Load so the readable names replace the raw codes Load stored.
            vehicle.Style = this.GetNodeDisplayValue(node.SelectSingleNode("VehStyleNo"), itTableNumbers.itVehicleStyles);
            vehicle.Color = this.GetNodeDisplayValue(node.SelectSingleNode("VehColorNo"), itTableNumbers.itVehicleColors);
            vehicle.Make = this.GetNodeDisplayValue(node.SelectSingleNode("VehMakeNo"), itTableNumbers.itVehicleMakes);
            vehicle.Status = this.GetNodeDisplayValue(node.SelectSingleNode("CurrStatusNo"), itTableNumbers.itVehicleStatusTable);
            vehicle.State = this.GetNodeDisplayValue(node.SelectSingleNode("RegState"), itTableNumbers.itRegistrationState);

            return vehicle;
        }

        /// <summary>
        /// Get the associated value from the ValueTable given the node's value.
        /// </summary>
        /// <param name="node">
        /// The node containing an associated ValueTable id.
        /// </param>
        /// <param name="tableNumber">
        /// The ValueTable containing the keys and the values.
        /// </param>
        /// <returns>
        /// An instance of the value.
        /// </returns>
        private string GetNodeDisplayValue(XmlNode node, itTableNumbers tableNumber)
        {
            short key;

            // Text that is not a number or is outside the short range, such as "40000", gives an
            // empty string.
            if (short.TryParse(node.InnerText, out key))
            {
                var value = InformantCacheObjects.TablesCache.GetCode((short) tableNumber, key);
                // A code with no cached entry comes back as DBNull and is shown as empty.
                if (value == DBNull.Value)
                {
                    value = string.Empty;
                }

                return (string) value;
            }

            return string.Empty;
        }
    }
}

/*
 * Reads reference data from the Informant caches and turns it into key/value lists and single
 * lookups. Most list methods fetch a cached MSXML document, reparse its xml text into an
 * XmlDocument, and map each row under the root element to a KeyValue, keeping only active rows
 * where the data carries a flag. The Lookup methods build such a list on each call and then search
 * it. Settings, field activation and licence checks all go through the SystemInfo property.
 */
using System;
using System.Collections.Generic;

using MileRex;
using BelriTo;

using MSXML2;
using System.Xml;

using Zennelia.QuickTicket.Broker.Protobuf;

namespace Zennelia.QuickTicket.Broker.Data
{
    public class InformantDatabase
    {
        /// <summary>
        /// Created eagerly by the static initializer. The private constructor makes Instance the
        /// only way to reach it, so every caller shares this one object, which holds no state of
        /// its own.
        /// </summary>
        private static InformantDatabase _instance = new InformantDatabase();

        private InformantDatabase()
        { }

        public static InformantDatabase Instance
        {
            get { return _instance; }
        }

        public List<KeyValue> GetKeyValues(itTableNumbers tableNumber)
        {
            // The cache returns an MSXML document, and its xml text is reparsed so System.Xml can
            // walk it. Each row under the root must have ActiveFlag, ValueNo and ValueCode
            // children, and int.Parse throws if a ValueNo is not an integer.
            IXMLDOMDocument2 doc = InformantCacheObjects.TablesCache.GetTable((short)tableNumber);
            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(doc.xml);

            var keyValues = new List<KeyValue>();
            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
            {
                // A row is kept only when its flag text is exactly "1"; any other text skips it.
                if (node.SelectSingleNode("ActiveFlag").InnerText == "1")
                {
                    KeyValue kv = new KeyValue();
                    kv.Key = int.Parse(node.SelectSingleNode("ValueNo").InnerText);
                    kv.value = node.SelectSingleNode("ValueCode").InnerText;
                    keyValues.Add(kv);
                }
            }

            return keyValues;
        }

        public List<KeyValue> GetTicketViolations()
        {
            IXMLDOMDocument2 doc = InformantCacheObjects.TicketViolationsCache.GetList();

            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(doc.xml);

            List<KeyValue> keyValues = new List<KeyValue>();
            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
            {
                // Violations mark active rows with the text "True", not the "1" used by the
                // generic tables.
                if (node.SelectSingleNode("ActiveFlag").InnerText == "True")
                {
                    KeyValue kv = new KeyValue();
                    kv.Key = int.Parse(node.SelectSingleNode("ViolationNo").InnerText);
                    kv.value = node.SelectSingleNode("Name").InnerText;
                    keyValues.Add(kv);
                }
            }

            return keyValues;
        }



        public List<KeyValuePair<int, string>> GetOfficerRoles()
        {
            var roles = new List<KeyValuePair<int, string>>();
            var keyValues = GetKeyValues(itTableNumbers.itTableOfficerRoles);
            // Copies the rows from GetKeyValues into framework KeyValuePair values.
            foreach (var kv in keyValues) { roles.Add(new KeyValuePair<int, string>(kv.Key, kv.value)); }
            return roles;
        }

        public List<KeyValue> GetDefaultViolationFines()
        {
            List<KeyValue> violationKeyValues = this.GetTicketViolations();

            List<KeyValue> keyValues = new List<KeyValue>();
            foreach (KeyValue kv in violationKeyValues)
            {
                KeyValue newKv = new KeyValue();
                newKv.Key = kv.Key;
                // Keys come from the active violations only, so an inactive violation gets no
                // entry. The value is the fine text the cache holds for that violation number, not
                // a parsed amount.
                newKv.value = InformantCacheObjects.TicketViolationsCache.GetFineAmount(kv.Key);
                keyValues.Add(newKv);
            }

            return keyValues;
        }

        public List<KeyValue> GetStreetNames()
        {
            IXMLDOMDocument2 doc = InformantCacheObjects.StreetsCache.GetList();
            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(doc.xml);

            List<KeyValue> keyValues = new List<KeyValue>();
            // Unlike the table lists, streets are not filtered by an active flag. The value is the
            // cache's full street name rather than a field of the row.
            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
            {
                KeyValue kv = new KeyValue();
                kv.Key = Int32.Parse(node.SelectSingleNode("StreetNo").InnerText);
                kv.value = InformantCacheObjects.StreetsCache.GetFullName(kv.Key);
                keyValues.Add(kv);
            }

            return keyValues;
        }

        public String LookupVehicleMake(String makeCode)
        {
            return LookupValue(itTableNumbers.itTableVehicleMakes, makeCode);
        }

        public String LookupVehicleColor(String colorCode)
        {
            return LookupValue(itTableNumbers.itTableVehicleColors, colorCode);
        }

        public String LookupState(String stateCode)
        {
            return LookupValue(itTableNumbers.itTableStates, stateCode);
        }


        public String LookupViolation(String violationCode)
        {
            return LookupValue(GetTicketViolations(), violationCode);
        }

        private String GetDefaultValue(String moduleKey, String name)
        { 
            return SystemInfo.GetDefaultValue(moduleKey, name);
        }


        private String LookupValue(itTableNumbers tableNumber, String key)
        {
            // The table is fetched and reparsed on every lookup, and nothing is kept between
            // calls.
            List<KeyValue> keyValues = GetKeyValues(tableNumber);
            return LookupValue(keyValues, key);
        }

        private String LookupValue(List<KeyValue> keyValues, String key)
        {
            // Linear search that compares each key's decimal text with the code, so "7" matches
            // key 7 but "07" or " 7" do not.
            KeyValue keyValue = keyValues.Find(kv => kv.Key.ToString() == key);
            // An unknown code returns an empty string, never null.
            if (keyValue == null)
                return "";
            else 
                return keyValue.value;
        }

        public int GetGracePeriodDays(string violationCode)
        {
            var days = InformantCacheObjects.TicketViolationsCache.GetGracePeriodDays(violationCode);
            int value = 0;
            // If the value is missing or not numeric, value stays at 0, so 0 stands both for zero
            // days and for no usable value.
            int.TryParse(days, out value);
            return value;
        } 

        public double GetPenaltyAmount(string violationCode)
        {
            var penalty = InformantCacheObjects.TicketViolationsCache.GetPenaltyAmount(violationCode);
            double value = 0.0;
            // double.TryParse uses the current culture, so "12,50" is read differently depending
            // on the locale. Anything that cannot be parsed gives 0.0.
            double.TryParse(penalty, out value);
            return value;
        }

        public bool IsFieldActivated(string moduleKey, string tableName, string fieldName)
        {
            return SystemInfo.FieldIsActivated(moduleKey, tableName, fieldName);
        }

        public bool IsLicensed(string module)
        {
            return SystemInfo.ProductLicense.IsLicensed(module);
        }

        public BelriTo.itSystemInfo SystemInfo
        {
            get
            {
                // Each access builds a new Singletons object and returns its core's SystemInfo;
                // this class caches no instance.
                return new BelriTo.Singletons().InformantCore.SystemInfo;
            }
        }
    }
}

// Stand-in for the Informant records system (the COM host): the lookup caches, read from the
// ValueTable, Employee, Street and TicketViolation tables.
using System;
using BelriTo;

namespace InformantHost
{
    public class TablesCache : _itTablesCache
    {
        public MSXML2.IXMLDOMDocument2 GetTable(short nTableNo)
        {
            return Database.RowsAsXml("SELECT ValueNo, ValueCode, ActiveFlag FROM ValueTable WHERE TableNo = ? ORDER BY ValueNo", nTableNo);
        }

        public object GetCode(short nTableNo, short nValueNo)
        {
            return Database.Scalar("SELECT ValueCode FROM ValueTable WHERE TableNo = ? AND ValueNo = ?", nTableNo, nValueNo);
        }
    }

    public class EmployeesCache : _itEmployeesCache
    {
        public string GetBadgeNo(object lNo)
        {
            return Convert.ToString(Database.Scalar("SELECT BadgeNo FROM Employee WHERE EmployeeNo = ?", lNo));
        }
    }

    public class StreetsCache : _itStreetsCache
    {
        public MSXML2.IXMLDOMDocument2 GetList()
        {
            return Database.RowsAsXml("SELECT StreetNo, Prefix, Name, Suffix FROM Street ORDER BY StreetNo");
        }

        public string GetFullName(object lNo)
        {
            return Convert.ToString(Database.Scalar("SELECT TRIM(CONCAT_WS(' ', NULLIF(Prefix, ''), Name, NULLIF(Suffix, ''))) FROM Street WHERE StreetNo = ?", lNo));
        }
    }

    public class TicketViolationsCache : _itTicketViolationsCache
    {
        public MSXML2.IXMLDOMDocument2 GetList()
        {
            return Database.RowsAsXml("SELECT ViolationNo, Name, ActiveFlag FROM TicketViolation ORDER BY ViolationNo");
        }

        public string GetFineAmount(object lNo)
        {
            return Value("Fine", lNo);
        }

        public string GetGracePeriodDays(object lNo)
        {
            return Value("GracePeriodDays", lNo);
        }

        public string GetPenaltyAmount(object lNo)
        {
            return Value("PenaltyAmount", lNo);
        }

        private static string Value(string column, object violationNo)
        {
            return Convert.ToString(Database.Scalar("SELECT " + column + " FROM TicketViolation WHERE ViolationNo = ?", violationNo), System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}

// Stand-in for the Informant records system (the COM host): the Singletons application object,
// the system info (login, logout, permissions, options, licence), the session manager, the
// database services and the common cache refresh. Each works on the database in Database.cs.
using System;
using System.Runtime.InteropServices;
using BelriTo;
using MileRex;

namespace InformantHost
{
    public class Singletons : _Singletons
    {
        private static readonly SystemInfo _systemInfo = new SystemInfo();

        public itColumnRef Ref(_itColumn col)
        {
            throw new NotSupportedException("Column references are not part of the stand-in.");
        }

        public InformantCore InformantCore
        {
            get { return new Core(); }
        }

        public itSessionManager SessionManager
        {
            get { return new SessionManager(); }
        }

        private class Core : InformantCore
        {
            public itSystemInfo SystemInfo
            {
                get { return _systemInfo; }
            }
        }
    }

    public class SessionManager : itSessionManager
    {
        public itUserSessionTypes ClientSessionType
        {
            get { return itUserSessionTypes.QuickTicketSession; }
        }
    }

    /// <summary>
    /// Users sign in against the Users table; each open session is a row of UserSession, one a
    /// user and session type.
    /// </summary>
    public class SystemInfo : itSystemInfo
    {
        public const int InvalidCredentials = unchecked((int)0xA38F07E4);
        public const int SessionExists = unchecked((int)0xA38F2716);

        private string _userId;

        public string Login(string sUserId, string sPassword, string sComputerName)
        {
            if (string.IsNullOrEmpty(sUserId))
                throw new COMException("A user name is required.", InvalidCredentials);
            if (Convert.ToInt64(Database.Scalar("SELECT COUNT(*) FROM Users WHERE UserId = ? AND Password = ?", sUserId, sPassword ?? "")) == 0)
                throw new COMException("Invalid user name or password.", InvalidCredentials);
            var sessionType = (int)new SessionManager().ClientSessionType;
            if (Convert.ToInt64(Database.Scalar("SELECT COUNT(*) FROM UserSession WHERE UserId = ? AND SessionType = ?", sUserId, sessionType)) > 0)
                throw new COMException("The user already has a session.", SessionExists);

            string sessionId = Guid.NewGuid().ToString();
            Database.Execute("INSERT INTO UserSession (SessionId, UserId, SessionType, ComputerName) VALUES (?, ?, ?, ?)", sessionId, sUserId, sessionType, sComputerName);
            _userId = sUserId;
            return sessionId;
        }

        public void Logout(string sSessionId)
        {
            Database.Execute("DELETE FROM UserSession WHERE SessionId = ?", sSessionId);
        }

        public void SwitchUser(string sUserId)
        {
            _userId = sUserId;
        }

        public bool ActionPermitted(string sModuleKey)
        {
            return Convert.ToInt64(Database.Scalar("SELECT COUNT(*) FROM UserPermission WHERE UserId = ? AND ModuleKey = ?", _userId, sModuleKey)) > 0;
        }

        public bool ModuleOptionOn(string sModuleKey, string sOption)
        {
            return Convert.ToInt64(Database.Scalar("SELECT COUNT(*) FROM ModuleOption WHERE ModuleKey = ? AND OptionName = ? AND OptionOn = 1", sModuleKey, sOption)) > 0;
        }

        public bool FieldIsActivated(string sModuleKey, string sTableName, string sFieldName)
        {
            return Convert.ToInt64(Database.Scalar("SELECT COUNT(*) FROM ModuleOption WHERE ModuleKey = ? AND OptionName = ? AND OptionOn = 1", sModuleKey, sTableName + "." + sFieldName)) > 0;
        }

        public string GetDefaultValue(string sModuleKey, string sName)
        {
            return Convert.ToString(Database.Scalar("SELECT OptionValue FROM ModuleOption WHERE ModuleKey = ? AND OptionName = ?", sModuleKey, sName));
        }

        public itProductLicense ProductLicense
        {
            get { return new ProductLicense(); }
        }
    }

    /// <summary>No licence can be had from the stand-in: every product is refused.</summary>
    public class ProductLicense : itProductLicense
    {
        public bool IsLicensed(string sProduct)
        {
            return false;
        }
    }

    public class DBServices : _itDBServices
    {
        public MSXML2.IXMLDOMDocument2 FetchRowsAsXMLDoc(string sSQL)
        {
            return Database.RowsAsXml(sSQL);
        }

        public void ExecuteQueryWithParams(string sSQL, object vParams)
        {
            Database.Execute(sSQL, (object[])vParams);
        }

        /// <summary>The column of the first row that the filter conditions (joined by AND) select.</summary>
        public object FetchValue(string sTable, string sColumn, object vFilter)
        {
            var conditions = Array.ConvertAll((object[])vFilter, Convert.ToString);
            return Database.Scalar("SELECT " + sColumn + " FROM " + sTable + " WHERE " + string.Join(" AND ", conditions));
        }

        public string PrepTextField(string sText)
        {
            return "'" + (sText ?? "").Replace("\\", "\\\\").Replace("'", "''") + "'";
        }
    }

    /// <summary>The stand-in keeps no cache of its own, so there is nothing to refresh.</summary>
    public class Common : _itCommon
    {
        public void RefreshCache()
        {
        }
    }
}

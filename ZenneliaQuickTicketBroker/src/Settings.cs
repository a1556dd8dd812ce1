/*
 * Holds the plugin's settings in static fields and moves them to and from the configuration
 * section named by APP_KEY. Load reads four keys into the fields, the properties read and change
 * only those in-memory fields, and Save writes the fields back, saves the configuration and
 * reloads. Until Load runs, the string properties return null and the role returns 0. The message
 * server address is a constant and is never read from or written to configuration.
 */
using log4net;
using System;
using ITConfig;
using ConfigFileLib;

namespace Zennelia.QuickTicket.Broker
{
    /// <summary>
    /// ZenneLiaInformant global application settings
    /// </summary>
    public static class Settings
    {
        public const string APP_KEY = "plugins.quickticket_server";

        /// <summary>
        /// Same value Load falls back to for issuing_officer_role, though Load passes the literal 0
        /// rather than this constant.
        /// </summary>
        public const int DEFAULT_ISSUING_OFFICER_ROLE = 0;

        #region Fields

        /// <summary>
        /// RabbitMQ message server
        /// </summary>
        private const string INFORMANT_RMQ_SERVER = "rmq.messaging.example";

        /// <summary>
        /// Object used for synchronizing thread access 
        /// to the settings
        /// </summary>
        private static readonly object _lockObject = new object(); 

        private static string _vhost;
        private static string _headerImagePath;
        private static string _footerImagePath;
        private static int _issuingOfficerRole;

        #endregion

        #region Settings Methods

        /// <summary>
        /// Loads the settings.
        /// </summary>
        public static void Load()
        {
            lock (_lockObject)
            {
                InformantConfiguration config = new InformantConfigurationClass();
                Configuration root = config.Root.GetOrAddSection(APP_KEY);

                // A missing key yields an empty string, which the setters also accept; they reject
                // only null.
                _vhost = root.GetString("rabbitmq_vhost", "");
                _headerImagePath = root.GetString("ticket_header_image", "");
                _footerImagePath = root.GetString("ticket_footer_image", "");
                // The stored value is read as a long and cast to int; unless overflow checking is
                // enabled for the build, a value outside the int range keeps only its low 32 bits,
                // so 4294967297 becomes 1.
                _issuingOfficerRole = (int)root.GetLong("issuing_officer_role", 0);

            }
        }

        /// <summary>
        /// Refreshes the current settings.
        /// </summary>
        public static void Refresh()
        {
            Load();
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        public static void Save()
        {
            lock (_lockObject)
            {
                InformantConfiguration config = new InformantConfigurationClass();
                Configuration root = config.Root.GetOrAddSection(APP_KEY);


                root.SetProperty("rabbitmq_vhost", _vhost);
                root.SetProperty("ticket_header_image", _headerImagePath);
                root.SetProperty("ticket_footer_image", _footerImagePath);
                root.SetProperty("issuing_officer_role", _issuingOfficerRole);

                config.Save();

                // Reloads the fields from a fresh configuration object so they show what was
                // stored; Load locks the same object again, which works because a C# lock can be
                // reentered by the thread already holding it.
                Refresh();
            }
        }

        #endregion

        #region Settings Properties

        #region General Settings

        public static string MessageServerAddress
        {
            get { return INFORMANT_RMQ_SERVER; }
        }

        /// <summary>
        /// Gets or sets the RabbitMQ virtual host.
        /// </summary>
        public static string Vhost
        {
            get
            {
                return _vhost;
            }
            set
            {
                if (value == null) throw new ArgumentNullException("value");

                _vhost = value;
            }
        }

        public static string HeaderImagePath
        {
            get
            {
                return _headerImagePath;
            }
            set
            {
                if (value == null) throw new ArgumentNullException("value");

                _headerImagePath = value;
            }
        }

        public static string FooterImagePath
        {
            get
            {
                return _footerImagePath;
            }
            set
            {
                if (value == null) throw new ArgumentNullException("value");

                _footerImagePath = value;
            }
        }

        public static int IssuingOfficerRole
        {
            get { return _issuingOfficerRole; }
            set
            {
                _issuingOfficerRole = value;
            }
        }
        #endregion

        #endregion

    }
}

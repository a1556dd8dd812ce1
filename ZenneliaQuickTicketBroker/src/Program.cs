using System;
using System.Threading;
using log4net;
using log4net.Config;
using Zennelia.QuickTicket.Broker.Infrastructure;
using Zennelia.QuickTicket.Broker.Listeners;

namespace Zennelia.QuickTicket.Broker
{
    /// <summary>
    /// Starts the ticket broker: loads the settings, checks the licence, then serves the listeners
    /// until Ctrl+C or the end of input.
    /// </summary>
    public static class Program
    {
        private static readonly ILog _logger = LogManager.GetLogger(typeof(Program));

        public static int Main(string[] args)
        {
            BasicConfigurator.Configure();
            Settings.Load();

            if (!LicenseInfo.IsLicensed())
            {
                _logger.Fatal("QuickTicket is not licensed. The broker will not start.");
                return 1;
            }

            MessageServer server = StartServer();

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() => { while (Console.In.ReadLine() != null) { } stop.Set(); }) { IsBackground = true }.Start();
            stop.WaitOne();

            server.Stop();
            return 0;
        }

        /// <summary>
        /// Creates the message server at the configured address with all listeners, each on the
        /// queue named after its command, and starts it.
        /// </summary>
        public static MessageServer StartServer()
        {
            var server = new MessageServer(Settings.MessageServerAddress);
            server.AddMessageListener("Login", new LoginMessageListener());
            server.AddMessageListener("Logout", new LogoutMessageListener());
            server.AddMessageListener("GetList", new GetListMessageListener());
            server.AddMessageListener("CreateTicket", new CreateTicketMessageListener());
            server.AddMessageListener("GetTicket", new GetTicketMessageListener());
            server.AddMessageListener("GetTicketHistory", new GetTicketHistoryMessageListener());
            server.AddMessageListener("GetTicketImage", new GetTicketImageMessageListener());
            server.AddMessageListener("CreateVehicle", new CreateVehicleMessageListener());
            server.AddMessageListener("GetVehicle", new GetVehicleMessageListener());
            server.AddMessageListener("SearchVehicle", new SearchVehicleMessageListener());
            server.Start();
            return server;
        }
    }
}

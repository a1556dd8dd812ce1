/*
 * Starts the broker the way the program does and inspects it. Main's exit code is checked after
 * registering the launcher. StartServer's private listener table is read by reflection, and the
 * test checks that each listener's RabbitMQ connection is closed after Stop.
 */
using System.Collections;
using System.Reflection;
using NUnit.Framework;
using Zennelia.QuickTicket.Broker;
using Zennelia.QuickTicket.Broker.Infrastructure;

namespace Broker.Tests
{
    public class StartTests
    {
        [Test]
        public void MainStopsAtTheLicenceCheckThatTheStandInRefuses()
        {
            InformantHost.Launcher.Register();
            // Exit code 1 shows Main stopped before serving.
            Assert.That(Program.Main(new string[0]), Is.EqualTo(1));
        }

        [Test]
        public void StartServerRegistersAndStartsTheTenListenersAndStopClosesTheirConnections()
        {
            MessageServer server = Program.StartServer();
            // Listeners are inspected only after they have started.
            JobTests.WaitForListeners(server);
            // Read now so the listeners stay reachable after Stop.
            var listeners = (IDictionary)typeof(MessageServer).GetField("_listeners", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(server);
            try
            {
                Assert.That(listeners.Keys, Is.EquivalentTo(new[] { "Login", "Logout", "GetList", "CreateTicket", "GetTicket", "GetTicketHistory", "GetTicketImage", "CreateVehicle", "GetVehicle", "SearchVehicle" }));
                // The set is fixed once the server runs; adding another throws.
                Assert.Throws<System.InvalidOperationException>(() => server.AddMessageListener("Other", new Zennelia.QuickTicket.Broker.Listeners.LoginMessageListener()));
            }
            finally
            {
                // In finally so the server stops even when an assertion fails.
                server.Stop();
            }
            // An open connection keeps its threads, and with them the stopped broker's process, running.
            foreach (object listener in listeners.Values)
                Assert.That(((RabbitMQ.Client.IConnection)listener.GetType().BaseType.GetField("_connection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(listener)).IsOpen, Is.False, listener.GetType().Name);
        }
    }
}

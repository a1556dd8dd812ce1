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
            Assert.That(Program.Main(new string[0]), Is.EqualTo(1));
        }

        [Test]
        public void StartServerRegistersAndStartsTheTenListeners()
        {
            MessageServer server = Program.StartServer();
            JobTests.WaitForListeners(server);
            try
            {
                var listeners = (IDictionary)typeof(MessageServer).GetField("_listeners", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(server);
                Assert.That(listeners.Keys, Is.EquivalentTo(new[] { "Login", "Logout", "GetList", "CreateTicket", "GetTicket", "GetTicketHistory", "GetTicketImage", "CreateVehicle", "GetVehicle", "SearchVehicle" }));
                Assert.Throws<System.InvalidOperationException>(() => server.AddMessageListener("Other", new Zennelia.QuickTicket.Broker.Listeners.LoginMessageListener()));
            }
            finally
            {
                server.Stop();
            }
        }
    }
}

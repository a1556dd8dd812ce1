/*
 * Runs each broker job end to end. The fixture seeds the database, starts the broker's own message
 * server once and waits until each of its queues has a consumer. Each test then sends requests
 * through a fresh MessageClient. It checks the responses, the broker's in-process session store
 * and rows of the database. A refused job surfaces as a MessagingException, whose ErrorCode the
 * tests compare. All tests share one server, one database and the ADMIN user, so sessions, users,
 * tickets and vehicles left by one test are seen by the others.
 */
using System;
using System.Collections;
using System.Reflection;
using System.IO;
using System.Linq;
using NUnit.Framework;
using RabbitMQ.Client;
using Zennelia.Commons.Protobuf;
using Zennelia.QuickTicket.Broker;
using Zennelia.QuickTicket.Broker.Infrastructure;
using Zennelia.QuickTicket.Broker.Protobuf;

namespace Broker.Tests
{
    /// <summary>
    /// Each job of the broker through the listeners that the start's own StartServer registers,
    /// behind the licence check, on the stand-in records system on MariaDB.
    /// </summary>
    [TestFixture, NonParallelizable]
    public class JobTests
    {
        /// <summary>
        /// Set once by StartBroker and stopped once by StopBroker; every test talks to this one
        /// server.
        /// </summary>
        private MessageServer _server;

        [OneTimeSetUp]
        public void StartBroker()
        {
            InformantHost.Launcher.Register();
            // The setup script from the test output folder runs as one command before the server
            // starts, so the listeners only ever see the seeded data.
            InformantHost.Database.Execute(File.ReadAllText(Path.Combine(TestContext.CurrentContext.TestDirectory, "informant.sql")));
            Settings.Load();
            _server = Program.StartServer();
            WaitForListeners(_server);
        }

        [OneTimeTearDown]
        public void StopBroker()
        {
            _server.Stop();
        }

        /// <summary>
        /// Each listener deletes and declares its queue on its own thread, so a request sent
        /// before its consumer is attached would be dropped, and a Stop before then would wait
        /// forever for a thread it cannot close: wait until every queue has its consumer.
        /// </summary>
        internal static void WaitForListeners(MessageServer server)
        {
            // The queue names are the keys of the server's private _listeners dictionary, read by
            // reflection; if that field is renamed, GetField gives null and setup fails here.
            var queues = ((IDictionary)typeof(MessageServer).GetField("_listeners", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(server)).Keys;
            // One connection serves all the polling, but each attempt gets its own channel,
            // because a passive declare of a queue that does not exist yet makes RabbitMQ close
            // the channel it was sent on.
            using (IConnection connection = new ConnectionFactory { HostName = Settings.MessageServerAddress }.CreateConnection())
                foreach (string queue in queues)
                    for (int i = 0; ; i++)
                    {
                        using (IModel channel = connection.CreateModel())
                            try
                            {
                                // ConsumerCount 0 means the queue exists but its listener has not
                                // attached yet. A missing queue throws instead and is retried
                                // while i is below 100.
                                if (channel.QueueDeclarePassive(queue).ConsumerCount > 0)
                                    break;
                            }
                            catch (RabbitMQ.Client.Exceptions.OperationInterruptedException) when (i < 100) { }
                        // Each queue gets at most 101 checks with 100 ms sleeps between them,
                        // about ten seconds. On the last check a still-missing queue lets the
                        // OperationInterruptedException escape, and a queue without a consumer
                        // fails here.
                        if (i == 100)
                            Assert.Fail("No listener on queue " + queue);
                        System.Threading.Thread.Sleep(100);
                    }
            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// Sends the request with the project's own MessageClient to the queue of the running server.
        /// </summary>
        internal static TResponse Send<TCommand, TResponse>(string queue, TCommand command)
        {
            // The tests expect a refused job to throw MessagingException from this call rather
            // than return a response.
            return new MessageClient<TCommand, TResponse>(Settings.MessageServerAddress, queue).SendMessage(command);
        }

        internal static string Login(string username, string password)
        {
            // Only the session key comes back; tests inspect the session through the static
            // SessionManager, which reaches the broker's store because the broker runs in this
            // process.
            return Send<LoginRequest, LoginResponse>("Login", new LoginRequest { Username = username, Password = password }).SessionKey;
        }

        private static Error.ErrorCode ErrorOf(TestDelegate call)
        {
            // Fails the test unless the call throws exactly MessagingException; the error code
            // then tells which refusal the broker chose.
            return Assert.Throws<MessagingException>(call).ErrorCode;
        }

        [Test]
        public void LoginAndLogout()
        {
            string session = Login("JSMITH/QT2-ASD321", "ticket1");
            Assert.That(SessionManager.GetSession(session).GetAttribute("OfficerNo"), Is.EqualTo(2));

            // An underscore in a user ID matches itself alone, not any character.
            InformantHost.Database.Execute("INSERT INTO Users VALUES ('J_DOE', 'pw'); INSERT INTO UserAccount VALUES ('JADOE', 1), ('J_DOE', 2)");
            // Had J_DOE been treated as a pattern, the JADOE row (officer 1) would also match;
            // getting 2 shows only the exact J_DOE row counted.
            Assert.That(SessionManager.GetSession(Login("J_DOE", "pw")).GetAttribute("OfficerNo"), Is.EqualTo(2));

            Send<LogoutRequest, LogoutResponse>("Logout", new LogoutRequest { SessionKey = session });
            // The key is gone from the broker's own session store, not only from the UserSession
            // table.
            Assert.That(SessionManager.SessionIsValid(session), Is.False);
        }

        [Test]
        public void ListenerWhoseQueueTheBrokerDeletesClosesItsConnectionAndSubscribesAgain()
        {
            // Takes the Login listener and the connection its base class holds now, before the
            // queue disappears.
            object listener = ((IDictionary)typeof(MessageServer).GetField("_listeners", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_server))["Login"];
            var connection = (IConnection)listener.GetType().BaseType.GetField("_connection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(listener);
            // Deleting the queue from a second connection ends the listener's consumer from
            // outside.
            using (IConnection other = new ConnectionFactory { HostName = Settings.MessageServerAddress }.CreateConnection())
            using (IModel channel = other.CreateModel())
                channel.QueueDelete("Login");
            // Returns once the listener has declared Login again and attached a new consumer;
            // while the queue is missing, the passive declares throw and are retried.
            WaitForListeners(_server);
            Assert.That(Login("ADMIN", "secret"), Is.Not.Empty);
            // The connection of the ended subscription must be closed, not left open, while login
            // works again through the new one.
            Assert.That(connection.IsOpen, Is.False, "the connection of the ended subscription is left open");
        }

        [Test]
        public void LoginFailures()
        {
            Assert.That(ErrorOf(() => Login("JSMITH", "wrong")), Is.EqualTo(Error.ErrorCode.AUTHENTICATION_FAILED));
            // An empty user name is refused with the same code as a wrong password.
            Assert.That(ErrorOf(() => Login("", "ticket1")), Is.EqualTo(Error.ErrorCode.AUTHENTICATION_FAILED));
            // GUEST has no officer number: the session made for it is ended again.
            Assert.That(ErrorOf(() => Login("GUEST", "guest")), Is.EqualTo(Error.ErrorCode.AUTHENTICATION_FAILED));
            // COUNT(*) comes back as a long; NUnit compares it with 0 by numeric value.
            Assert.That(InformantHost.Database.Scalar("SELECT COUNT(*) FROM UserSession WHERE UserId = 'GUEST'"), Is.EqualTo(0));
        }

        [Test]
        public void SecondLoginOfAUserEndsItsOldInformantSession()
        {
            Login("ADMIN", "secret");
            Assert.That(Login("ADMIN", "secret"), Is.Not.Empty);
            Assert.That(InformantHost.Database.Scalar("SELECT COUNT(*) FROM UserSession WHERE UserId = 'ADMIN'"), Is.EqualTo(1));
        }

        [Test]
        public void GetEveryList()
        {
            string session = Login("ADMIN", "secret");
            // Each list becomes key=value strings in response order, so the assertions check the
            // order as well as the content.
            Func<GetListRequest.ListType, string[]> list = type => Send<GetListRequest, GetListResponse>("GetList", new GetListRequest { SessionKey = session, Type = type }).Results.Select(kv => kv.Key + "=" + kv.value).ToArray();

            Assert.That(list(GetListRequest.ListType.STATE_CODES), Is.EqualTo(new[] { "1=MD", "2=VA" }));
            Assert.That(list(GetListRequest.ListType.VEHICLE_COLORS), Is.EqualTo(new[] { "1=Red", "2=Blue", "3=Black" }));
            Assert.That(list(GetListRequest.ListType.VEHICLE_MAKES), Is.EqualTo(new[] { "1=Ford", "2=Toyota" }));
            Assert.That(list(GetListRequest.ListType.VEHICLE_STYLES), Is.EqualTo(new[] { "1=Sedan", "2=Pickup" }));
            Assert.That(list(GetListRequest.ListType.VEHICLE_STATUSES), Is.EqualTo(new[] { "1=Passenger", "2=Commercial" }));
            Assert.That(list(GetListRequest.ListType.TICKET_TYPES), Is.EqualTo(new[] { "1=Parking", "2=Moving" }));
            Assert.That(list(GetListRequest.ListType.TICKET_STATUSES), Is.EqualTo(new[] { "1=Open", "2=Paid", "3=Void" }));
            Assert.That(list(GetListRequest.ListType.TICKET_VIOLATIONS), Is.EqualTo(new[] { "1=Expired meter", "2=No parking zone" }));
            Assert.That(list(GetListRequest.ListType.VIOLATION_FINES), Is.EqualTo(new[] { "1=" + 25.00m.ToString("0.00"), "2=" + 50.00m.ToString("0.00") }));
            Assert.That(list(GetListRequest.ListType.AREAS), Is.EqualTo(new[] { "1=North Lot", "2=South Lot" }));
            Assert.That(list(GetListRequest.ListType.SITES), Is.EqualTo(new[] { "1=Main Campus" }));
            Assert.That(list(GetListRequest.ListType.SITE_TYPES), Is.EqualTo(new[] { "1=Garage", "2=Surface lot" }));
            Assert.That(list(GetListRequest.ListType.STREET_NAMES), Is.EqualTo(new[] { "1=N Charles St", "2=Baltimore Ave" }));
        }

        [Test]
        public void CreateAndGetTicketAndItsHistory()
        {
            string session = Login("ADMIN", "secret");
            // VehicleKey 2 keeps the new ticket out of vehicle 1's history below; IssuingOfficer
            // 999 is sent only to show that the broker replaces it.
            var ticket = new Ticket { TicketId = "T-0100", VehicleKey = "2", Type = "1", Violation = "1", Status = "1", Fine = "25", DateTimeIssued = DateConverter.FormatAsISODate(new DateTime(2026, 12, 20, 8, 5, 0)), Description = "Blocking hydrant", Location = "Main St", IssuingOfficer = "999" };
            int key = Send<CreateTicketRequest, CreateRecordResponse>("CreateTicket", new CreateTicketRequest { SessionKey = session, Entity = ticket }).PrimaryKey;

            Ticket read = Send<GetTicketRequest, GetTicketResponse>("GetTicket", new GetTicketRequest { SessionKey = session, PrimaryKey = key }).Result;
            Assert.That(read.TicketId, Is.EqualTo("T-0100"));
            // The issue time survives the round trip as the same ISO text DateConverter produced.
            Assert.That(read.DateTimeIssued, Is.EqualTo(ticket.DateTimeIssued));
            Assert.That(read.IsPaid, Is.EqualTo("0"));
            Assert.That(read.IssuingOfficer, Is.EqualTo("B-100"), "the issuing officer comes from the session");

            var history = Send<GetTicketHistoryRequest, GetTicketHistoryResponse>("GetTicketHistory", new GetTicketHistoryRequest { SessionKey = session, VehicleKey = 1 }).Tickets;
            // Only the two tickets of vehicle 1, in this order, and the second one is paid.
            Assert.That(history.Select(t => t.TicketId), Is.EqualTo(new[] { "T-0001", "T-0002" }));
            Assert.That(history[1].IsPaid, Is.EqualTo("1"));
        }

        [Test]
        public void GetTicketImageAsGif()
        {
            string session = Login("ADMIN", "secret");
            byte[] image = Send<GetTicketImageRequest, GetTicketImageResponse>("GetTicketImage", new GetTicketImageRequest { SessionKey = session, PrimaryKey = 1 }).ImageData;
            // Checks only the first four bytes of the GIF signature, which GIF87a and GIF89a files
            // share.
            Assert.That(System.Text.Encoding.ASCII.GetString(image, 0, 4), Is.EqualTo("GIF8"));
        }

        [Test]
        public void CreateGetAndSearchVehicle()
        {
            string session = Login("ADMIN", "secret");
            // Fields are sent as code numbers: State 2, Make 1, Style 2, Color 3, Status 1.
            var vehicle = new Vehicle { TagNumber = "NEW42", PermitNumber = "P-42", State = "2", Make = "1", Model = "Ranger", Style = "2", Color = "3", Status = "1" };
            int key = Send<CreateVehicleRequest, CreateRecordResponse>("CreateVehicle", new CreateVehicleRequest { SessionKey = session, Entity = vehicle }).PrimaryKey;

            Vehicle read = Send<GetVehicleRequest, GetVehicleResponse>("GetVehicle", new GetVehicleRequest { SessionKey = session, PrimaryKey = key }).Result;
            Assert.That(new[] { read.TagNumber, read.Make, read.Model, read.Color }, Is.EqualTo(new[] { "NEW42", "1", "Ranger", "3" }));
            Assert.That(read.IsScofflawVehicle, Is.False);

            // NEW% finds NEW42, so the percent sign acts as a wildcard in the tag criteria.
            var found = Send<SearchVehicleRequest, SearchVehicleResponse>("SearchVehicle", new SearchVehicleRequest { SessionKey = session, Criteria = new Vehicle { TagNumber = "NEW%" } }).Results;
            // Search results carry names, not codes: Make 1 is Ford, Color 3 Black and State 2 VA,
            // as in GetEveryList's lists; exactly one match is expected.
            Assert.That(found.Select(v => v.VehicleKey + " " + v.Make + " " + v.Color + " " + v.State), Is.EqualTo(new[] { key + " Ford Black VA" }));
        }

        [Test]
        public void UnknownOrExpiredSessionIsRefused()
        {
            string session = Login("ADMIN", "secret");
            // Backdates the private _expireTime of the broker's session by reflection, so the next
            // request finds it expired without waiting.
            typeof(Session).GetField("_expireTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(SessionManager.GetSession(session), DateTime.Now.AddSeconds(-1));
            Assert.That(ErrorOf(() => Send<GetListRequest, GetListResponse>("GetList", new GetListRequest { SessionKey = session, Type = GetListRequest.ListType.AREAS })), Is.EqualTo(Error.ErrorCode.SESSION_EXPIRED));
            // A count of 0 also needs the earlier ADMIN sessions to be gone, which each new ADMIN
            // login takes care of.
            Assert.That(InformantHost.Database.Scalar("SELECT COUNT(*) FROM UserSession WHERE UserId = 'ADMIN'"), Is.EqualTo(0), "the expired session is logged out");

            // A key the broker never issued gets the same SESSION_EXPIRED code, for Logout as for
            // the data jobs.
            Assert.That(ErrorOf(() => Send<LogoutRequest, LogoutResponse>("Logout", new LogoutRequest { SessionKey = "none" })), Is.EqualTo(Error.ErrorCode.SESSION_EXPIRED));
            Assert.That(ErrorOf(() => Send<GetTicketRequest, GetTicketResponse>("GetTicket", new GetTicketRequest { SessionKey = "none", PrimaryKey = 1 })), Is.EqualTo(Error.ErrorCode.SESSION_EXPIRED));
            Assert.That(ErrorOf(() => Send<SearchVehicleRequest, SearchVehicleResponse>("SearchVehicle", new SearchVehicleRequest { SessionKey = "none", Criteria = new Vehicle() })), Is.EqualTo(Error.ErrorCode.SESSION_EXPIRED));
        }
    }
}

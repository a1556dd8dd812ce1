/*
 * Exercises the broker's building blocks directly, with no queue or database: the SQL text
 * builder, the ISO date converter, the error code carried in exceptions, a listener's reply
 * envelope, and the two bitmap writers. Each test builds its input in memory and checks exact
 * strings or bytes, so a change in output format breaks these tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using NUnit.Framework;
using Zennelia.Commons.Protobuf;
using Zennelia.QuickTicket.Broker;
using Zennelia.QuickTicket.Broker.Data;
using Zennelia.QuickTicket.Broker.Listeners;
using Zennelia.QuickTicket.Broker.Printing;

namespace Broker.Tests
{
    /// <summary>The rules and error paths that the jobs rest on.</summary>
    public class RuleTests
    {
        [Test]
        public void SqlQueryBuilderJoinsColumnsAndConditions()
        {
            var query = new SqlQueryBuilder("Vehicle");
            // A builder with a table but no columns cannot render, so ToString throws rather than
            // returning a bare FROM.
            Assert.Throws<ArgumentException>(() => query.ToString(), "no columns");
            query.AddColumn("VehicleNo");
            query.AddColumn("RegNumber");
            // Trimmed because the form without conditions may carry trailing whitespace; the form
            // with conditions below is compared untrimmed.
            Assert.That(query.ToString().Trim(), Is.EqualTo("SELECT VehicleNo, RegNumber FROM Vehicle"));
            query.AddCondition("Make = 1");
            query.AddCondition("Color = 3");
            // Conditions are joined with AND in the order they were added.
            Assert.That(query.ToString(), Is.EqualTo("SELECT VehicleNo, RegNumber FROM Vehicle WHERE Make = 1 AND Color = 3"));
            Assert.Throws<ArgumentException>(() => new SqlQueryBuilder(""));
        }

        [Test]
        public void DateConverterWritesAndReadsIsoDatesAndGivesNullForWhatItCannotRead()
        {
            var date = new DateTime(2026, 12, 20, 8, 5, 9);
            string iso = DateConverter.FormatAsISODate(date);
            // The offset is written as sign, two hour digits and "00", with no colon, taken from
            // the local zone.
            Assert.That(iso, Does.Match(@"^2026-12-20T08:05:09[+-]\d\d00$"));
            Assert.That(DateConverter.ParseISODate(iso), Is.EqualTo(date));
            // A date string passed as an object is parsed and re-emitted in the same ISO form.
            Assert.That(DateConverter.FormatAsISODate((object)"2026-12-20 08:05:09"), Is.EqualTo(iso));
            // Unparseable text, null and empty string all yield null instead of throwing.
            Assert.That(DateConverter.FormatAsISODate((object)"not a date"), Is.Null);
            Assert.That(DateConverter.FormatAsISODate((object)null), Is.Null);
            Assert.That(DateConverter.FormatAsISODate(""), Is.Null);
        }

        [Test]
        public void MessagingExceptionNamesItsErrorCode()
        {
            var e = new MessagingException(Error.ErrorCode.VALIDATION_ERROR, "Bad fine");
            // The code's enum name leads the text, then a newline, then the message.
            Assert.That(e.ToString(), Does.StartWith("Error Code: VALIDATION_ERROR" + Environment.NewLine));
            Assert.That(e.ToString(), Does.Contain("Bad fine"));
        }

        [Test]
        public void ListenerAnswersABadRequestWithAnErrorEnvelope()
        {
            // A single byte that is not a valid request makes HandleCall return a serialized
            // Message flagged IsError rather than throw.
            byte[] reply = new LoginMessageListener().HandleCall(new byte[] { 0x0F });
            Message message = ProtoBuf.Serializer.Deserialize<Message>(new MemoryStream(reply));
            Assert.That(message.IsError, Is.True);
            // The error details sit, serialized as an Error, in the envelope's Body.
            Error error = ProtoBuf.Serializer.Deserialize<Error>(new MemoryStream(message.Body));
            Assert.That(error.Code, Is.EqualTo(Error.ErrorCode.DEFAULT_EXCEPTION));
            Assert.That(error.Message, Does.StartWith("Bad Protocol Buffer message received."));
        }

        [Test]
        public void PrintekWriterSendsBlocksOfAtMost255LinesOfPaddedOneBitBytes()
        {
            // Only the first and last columns are black, so each line's bits are easy to predict.
            var bitmap = new Bitmap(10, 600);
            for (int y = 0; y < 600; y++)
                for (int x = 0; x < 10; x++)
                    bitmap.SetPixel(x, y, x == 0 || x == 9 ? Color.Black : Color.White);
            var stream = new MemoryStream();
            new PrintekBitmapWriter(bitmap).Write(stream);
            byte[] bytes = stream.ToArray();

            // 10 pixels pad to 16: two bytes a line; blocks of 255, 255 and 90 lines.
            Assert.That(bytes.Length, Is.EqualTo(3 * 4 + 600 * 2));
            Assert.That(bytes.Take(4), Is.EqualTo(new byte[] { 27, 35, 255, 2 }));
            // The first line is 0x80, 0x40: x=0 sets the top bit of byte one and x=9 sets bit six
            // of byte two, so black pixels are set bits with the most significant bit first.
            Assert.That(bytes.Skip(4).Take(2), Is.EqualTo(new byte[] { 0x80, 0x40 }));
            // The second header follows 255 two-byte lines: 4 + 510 = 514; the third follows two
            // headers and 510 lines: 8 + 1020.
            Assert.That(bytes.Skip(4 + 255 * 2).Take(4), Is.EqualTo(new byte[] { 27, 35, 255, 2 }));
            Assert.That(bytes.Skip(8 + 510 * 2).Take(4), Is.EqualTo(new byte[] { 27, 35, 90, 2 }));

            // A 2040-pixel width, which would need 255 bytes a line, is refused.
            Assert.Throws<InvalidOperationException>(() => new PrintekBitmapWriter(new Bitmap(2040, 1)).Write(new MemoryStream()));
        }

        [Test]
        public void WritersRefuseAStreamThatCannotBeWritten()
        {
            // The second argument makes the stream read-only; both writers check for this before
            // writing.
            var readOnly = new MemoryStream(new byte[0], false);
            Assert.Throws<ArgumentException>(() => new PrintekBitmapWriter(new Bitmap(8, 1)).Write(readOnly));
            Assert.Throws<ArgumentException>(() => new ZebraBitmapWriter(new Bitmap(8, 1)).Write(readOnly));
        }
    }
}

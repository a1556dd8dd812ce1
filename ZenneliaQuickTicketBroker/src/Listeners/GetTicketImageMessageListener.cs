/*
 * Answers a ticket image request by rendering the ticket as a bitmap with header and footer
 * images. The bitmap is encoded by the Zebra bitmap writer and returned as bytes. The session is
 * checked and connected before any rendering starts.
 */
using System;
using System.Linq;
using Zennelia.QuickTicket.Broker.Infrastructure;
using Zennelia.QuickTicket.Broker.Data;
using Zennelia.QuickTicket.Broker.Protobuf;
using Zennelia.Commons.Protobuf;

using System.Drawing;
using System.IO;
using Zennelia.QuickTicket.Broker.Printing;


namespace Zennelia.QuickTicket.Broker.Listeners
{
    public class GetTicketImageMessageListener : MessageListener<GetTicketImageRequest, GetTicketImageResponse>
    {
        private TicketDAO ticketDAO = new TicketDAO();

        public override void HandleCommand(GetTicketImageRequest command, out GetTicketImageResponse response)
        {
            // An invalid or expired key is reported to the client as SESSION_EXPIRED. The check
            // also extends a live session's expiry.
            if (!SessionManager.SessionIsValid(command.SessionKey)) {
                throw new MessagingException(Error.ErrorCode.SESSION_EXPIRED, "Login required.");
            }
            // Switches the Informant user for this session and refreshes the caches before the
            // ticket is read.
            SessionManager.ConnectToSession(command.SessionKey);

            var generator = new TicketBitmapGenerator {
                Header = LoadBitmap(Settings.HeaderImagePath),
                Footer = LoadBitmap(Settings.FooterImagePath)
            };
            Bitmap ticketBmp = generator.GenerateBitmap(command.PrimaryKey);
            // Header and footer are disposed once the ticket bitmap exists, so the generator must
            // not use them afterwards.
            generator.Header.Dispose();
            generator.Footer.Dispose();

            IBitmapWriter writer = new ZebraBitmapWriter(ticketBmp);
            MemoryStream stream = new MemoryStream();
            writer.Write(stream);
            ticketBmp.Dispose();

            response = new GetTicketImageResponse();
            response.ImageData = stream.ToArray();
        }

        private Bitmap LoadBitmap(string filePath)
        {
            var defaultImage = Properties.Resources.image_not_found;
            // If the file cannot be loaded, the error is logged and the embedded not-found image
            // is returned instead. On success, that fallback image is disposed.
            var bitmap = defaultImage;
            try {
                bitmap = new Bitmap(filePath);
                defaultImage.Dispose();
            }
            catch (Exception e) {
                _logger.Error("Problem loading image (" + filePath + ").", e);
            }

            return bitmap;
        }

        private static log4net.ILog _logger = log4net.LogManager.GetLogger(typeof(MessageListener<GetTicketImageRequest, GetTicketImageResponse>));
    }
}

/*
 * Writes the ticket bitmap to a stream as GIF data via Bitmap.Save, first rejecting a stream that
 * cannot be written.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace Zennelia.QuickTicket.Broker.Printing
{
    public class ZebraBitmapWriter : IBitmapWriter
    {
        readonly Bitmap _bitmap;

        public ZebraBitmapWriter(Bitmap bitmap)
        {
            this._bitmap = bitmap;
        }
        public void Write(Stream stream)
        {
            if (!stream.CanWrite)
            {
                throw new ArgumentException("stream is not writeable");
            }

            _bitmap.Save(stream, ImageFormat.Gif);
        }
    }
}

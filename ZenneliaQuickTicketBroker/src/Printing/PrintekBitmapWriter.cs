using System;
using System.IO;
using System.Drawing;

namespace Zennelia.QuickTicket.Broker.Printing
{
    /// <summary>
    /// Writes the bitmap as raw 1-bit graphics commands, eight horizontal pixels per byte with the
    /// most significant bit leftmost.
    /// </summary>
    public class PrintekBitmapWriter : IBitmapWriter
    {
        private readonly Bitmap _bitmap;

        public PrintekBitmapWriter(Bitmap bitmap)
        {
            this._bitmap = bitmap;
        }

        public void Write(Stream stream)
        {
            int bWidth = 0;
            int bHeight = 0;
            int graphWidth = 0;
            int pageNum = 0;
            int bitMask = 128;
            int outByte = 0;

            if (!stream.CanWrite)
            {
                throw new ArgumentException("stream is not writeable");
            }

            //pad the graphWidth to the next multiple of 8 pixels
            graphWidth = _bitmap.Width + (8 - _bitmap.Width % 8);
            // Padding always adds at least one byte: a 384-pixel width pads to 392 and gives 49
            // bytes per line.
            bWidth = graphWidth / 8;
            bHeight = _bitmap.Height;

            //check image size
            if (bWidth > 255)
            {
                // The width byte is one byte, so 255 bytes (2040 pixels) is the most a line can
                // hold.
                string message = string.Format("Image is too wide. The maximum allowed width is {0} pixels.", 255 * 8);

                throw new InvalidOperationException(message);
            }

            //loop through the lines
            for (int y = 0; y < _bitmap.Height; y++)
            {
                //here's where we do the line setup
                if (pageNum == 255 || y == 0)
                {
                    //calculate the print fields
                    bHeight = Math.Min(255, _bitmap.Height - y);

                    //reset the pagenum
                    pageNum = 0;
                    //flush the stream
                    stream.Flush();

                    //send the 3 command bytes
                    stream.WriteByte((byte)27);
                    stream.WriteByte((byte)35);
                    // Each block covers at most 255 lines; with 600 rows the heights sent are 255,
                    // 255 and 90.
                    stream.WriteByte((byte)bHeight);

                    //this sends the number of BYTES the printer should expect in the graphics line.
                    stream.WriteByte((byte)bWidth);
                }


                // Padding pixels are written as unset so every line emits exactly bWidth bytes,
                // matching the count sent in the header.
                for (int x = 0; x < graphWidth; x++)
                {
                    int p;
                    if (x < _bitmap.Width)
                    {
                        //get the pixel from the bitmap
                        Color pixel = _bitmap.GetPixel(x, y);

                        //convert to monochrome using the inverted average of the RGB values
                        p = 255 - (pixel.R + pixel.G + pixel.B) / 3;
                    }
                    else
                    {
                        //this is 0 because we're in the padding and we want it left empty.
                        p = 0;
                    }

                    //if the output bit should be on
                    if (p > 128)
                    {
                        // Only pixels darker than about half grey print; an average brightness of
                        // 127 or more stays blank.
                        outByte |= bitMask;
                    }
                    //move the bitmask over
                    bitMask >>= 1;

                    //if the output byte is full, write it and reset all our values
                    if (bitMask == 0)
                    {
                        // graphWidth is a multiple of 8, so each line ends on a full byte and no
                        // bits carry over into the next line.
                        stream.WriteByte((byte)outByte);
                        bitMask = 128;
                        outByte = 0;
                    }
                }
                //count the line towards the 255 line limit
                pageNum++;
            }
        }

    }
}

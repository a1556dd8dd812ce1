namespace Zennelia.QuickTicket.Broker.Printing
{
    using System.IO;

    /// <summary>
    /// A simple contract that writes a bitmap to a stream.
    /// </summary>
    public interface IBitmapWriter
    {
        /// <summary>
        /// Write a bitmap to a stream.
        /// </summary>
        /// <param name="stream">
        /// The stream to write to.
        /// </param>
        void Write(Stream stream);
    }
}

namespace Zennelia.QuickTicket.Broker.Infrastructure
{/// <summary>
 /// Message queue contract.
 /// </summary>
    public interface IMessageListener 
    {
        /// <summary>
        /// Listen on the queue.
        /// </summary>
        /// <param name="address">
        /// The address to the queue.
        /// </param>
        /// <param name="queueName">
        /// The name of the queue to listen to.
        /// </param>
        /// <param name="virtualHost">
        ///  The virtual host to listen on.
        /// </param>
        void Listen(string address, string queueName, string virtualHost);
        
        /// <summary>
        /// Close the resource.
        /// </summary>
        void Close(); 
    }
}

using log4net;
using log4net.Core;
using System.Collections.Generic;
using RabbitMQ.Client;
using System.IO;
using Zennelia.Commons.Protobuf;
using EventLogEntryType = System.Diagnostics.EventLogEntryType;

namespace Zennelia.QuickTicket.Broker.Infrastructure
{
    /// <summary>
    /// Client side message sender. Sends commands (serialized with protobuf-net) to the message server.
    /// This class uses the RabbitMQ's SimpleRPC pattern for communication
    /// </summary>
    public class MessageClient<TCommand, TResponse>
    {
        private readonly string _address;
        private readonly string _queueName;

        /// <summary>
        /// Constructs the message client
        /// </summary>
        /// <param name="address">Message server address</param>
        /// <param name="queueName">Queue name</param>
        public MessageClient(string address, string queueName)
        {
            _address = address;
            _queueName = queueName;
        }

        /// <summary>
        /// Sends a message to the server over <code>SimpleRPC</code> pattern
        /// </summary>
        /// <param name="command">Command to send</param>
        /// <returns></returns>
        public TResponse SendMessage(TCommand command)
        {
           
            // A new connection factory, connection and channel are created for every call and
            // disposed afterwards. Nothing is pooled between messages.
            ConnectionFactory factory = new ConnectionFactory
            {
                HostName = _address
            };
            
    using (IConnection conn = factory.CreateConnection())
    using (IModel ch = conn.CreateModel())
            {
                // Requests go to the named queue on the default exchange. Call blocks until a
                // reply arrives.
                RabbitMQ.Client.MessagePatterns.SimpleRpcClient rpcClient = new RabbitMQ.Client.MessagePatterns.SimpleRpcClient(ch, _queueName);

                byte[] bytes;

                using (MemoryStream ms = new MemoryStream())
                {
                    // The command type must be protobuf-net serializable, or serialization throws
                    // here before anything is sent.
                    ProtoBuf.Serializer.Serialize(ms, command);
                    bytes = ms.ToArray();
                }


                byte[] response = rpcClient.Call(bytes);


                using (MemoryStream ms = new MemoryStream(response))
                {
                    // Every reply is wrapped in a Message envelope. Its IsError flag decides how
                    // the rest is read.
                    Message m = ProtoBuf.Serializer.Deserialize<Message>(ms);
                    if (m.IsError)
                    {
                        Error error = ProtoBuf.Serializer.Deserialize<Error>(new MemoryStream(m.Body));
                        // Server-side failures surface to the caller as MessagingException
                        // carrying the server's error code.
                        throw new MessagingException(error.Code, "An error occurred.");
                    }


                    // On success the payload is the envelope's Body, deserialized as TResponse.
                    using (MemoryStream body = new MemoryStream(m.Body))
                    {
                        TResponse result = ProtoBuf.Serializer.Deserialize<TResponse>(body);
                        return result;
                    }
                }
            }
        }
    }
}

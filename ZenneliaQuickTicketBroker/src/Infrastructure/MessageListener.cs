/*
 * Runs a background thread that consumes RPC requests from one RabbitMQ queue through an
 * EventDrivenRpcServer and reconnects after any failure until Close is called. Each request body
 * is decoded with protobuf-net into TCommand and passed to the subclass's HandleCommand. The
 * TResponse, or an Error built from the exception, is then encoded and wrapped in a Message
 * envelope whose IsError flag tells the caller which one the Body holds. Listen stores the
 * connection settings and starts the thread. Close sets the stopping flag, closes the server so
 * its blocking MainLoop returns, and joins the thread. _server and _connection are written by the
 * listener thread and read by Close from the caller's thread.
 */
using System;
using System.IO;
using System.Threading;
using log4net;
using log4net.Config;
using RabbitMQ.Client;
using RabbitMQ.Client.MessagePatterns;
using RabbitMQ.Client.Exceptions;
using ProtoBuf;
using Zennelia.Commons.Exceptions;

using Zennelia.Commons.Protobuf;
using Error = Zennelia.Commons.Protobuf.Error;

namespace Zennelia.QuickTicket.Broker.Infrastructure
{
	public abstract class MessageListener<TCommand, TResponse> : IMessageListener
		where TCommand : new()
		where TResponse : new()
	{
		private static readonly ILog _logger = LogManager.GetLogger("MessageListener");

        private EventDrivenRpcServer _server;
        private IConnection _connection;
        private Thread _listenerThread;

        private volatile string _address;
        private volatile string _queueName;
        private volatile string _virtualHost;
        private volatile bool _bStopping;

        public abstract void HandleCommand(TCommand command, out TResponse response);

        public void Listen(string address, string queueName, string virtualHost)
        {
            // These are volatile because the listener thread reads them on every connect attempt,
            // including reconnects after a failure.
            _address = address;
            _queueName = queueName;
            _virtualHost = virtualHost;

            // Only a thread that is still running blocks a new Listen. Once Close has joined the
            // thread, Listen may start a fresh one.
            if (_listenerThread != null && _listenerThread.IsAlive)
                throw new InvalidOperationException("Already listening");

			// Listen returns as soon as the thread is started. Connection failures surface only in
			// the log, never to the caller.
			StartListenerThread();
		}

		public void Close()
		{
			// Blocks until the listener thread has exited.
			StopListenerThread();
		}

    	private Subscription CreateSubscription()
		{
            // Both are declared outside the try so that the catch can close whatever was opened
            // before a failure.
            IConnection connection = null;
    	    IModel channel = null;
		    try
		    {
		        ConnectionFactory connectionFactory = new ConnectionFactory()
		        {
		            HostName = _address,
		            VirtualHost = _virtualHost
		        };

                connection = connectionFactory.CreateConnection();
                channel = connection.CreateModel();

                // Any existing queue of this name is deleted first, so the declare below creates
                // it with this listener's settings. A broker-side failure of the delete is
                // ignored.
                try
                {
                    channel.QueueDelete(_queueName);
                }
                catch (OperationInterruptedException)
                {
                }
                finally
                {
                    // The delete's channel is always closed, and a fresh channel is opened for the
                    // declare. An AMQP channel error during the delete leaves that channel
                    // unusable.
                    channel.Close();
                    channel = null;
                }

                channel = connection.CreateModel();
    	        // The queue is declared non-durable, non-exclusive and auto-deleted. The name the
    	        // broker returns is written back, so later log lines use it.
    	        _queueName = channel.QueueDeclare(_queueName, false, false, true, null);

				// The connection is kept so that the loop's finally block can close it. The
				// channel belongs to the Subscription.
				_connection = connection;
				return new Subscription(channel, _queueName);
			}
			catch (Exception ex)
			{
			    // On any failure, whatever was opened is closed and the error is rethrown as an
			    // IOException naming queue, host and virtual host. ListenerThread catches it and
			    // retries after 5 seconds.
			    if (channel != null)
			        channel.Close();

                if (connection != null)
                    connection.Close();

				throw new IOException(string.Format("Could not connect to queue '{0}'@{1}/{2}", _queueName, _address, _virtualHost), ex);
			}
		}

        /// <summary>
        /// Consumer worker. It will automatically reconnect if a connection to the bus is lost.
        /// </summary>
        private void ListenerThread()
        {
            // Both values persist across loop passes. lastException is never cleared, so the
            // warning in the catch fires only for the first failure. Later failures are reported
            // only in the next reconnect message.
            Exception lastException = null;
    	    int connectCount = 0;

            // Every pass builds a new subscription. A MainLoop that throws leads to a retry after
            // 5 seconds, and one that returns leads to an immediate reconnect.
            while (!_bStopping)
            {
                try
                {
					Subscription subscription = CreateSubscription();
					// connectCount counts successful connects and is incremented after logging.
					// The first connect sees 0 and logs as a plain connect. After one failure the
					// next connect logs "reconnect 1 times".
					if (connectCount == 0)
						_logger.InfoFormat("Successfuly connected to message queue server '{0}/{1}' for queue '{2}'.", _address, _virtualHost, _queueName);
					else
					{
						// Reaching this branch means connectCount is above zero. lastException may
						// still be null if MainLoop returned without a failure.
						_logger.InfoFormat("Reconnected to message queue server '{0}/{1}' for queue '{2}'. Have had to reconnect {3} times so far. Last exception was:\r\n\t{4}", _address, _virtualHost, _queueName, connectCount, lastException != null ? lastException.Message : "none");
						_logger.DebugFormat("Last exception details\r\n{0}", lastException);
					}

				connectCount++;
        			// Every pass gets a new server. Its CallReceived points at HandleCall, so
        			// requests are decoded and handled on this thread while MainLoop runs.
        			_server = new EventDrivenRpcServer(subscription);
        			_server.CallReceived = HandleCall;
        			// The barrier and re-check cover a Close that ran before _server was assigned
        			// here. That Close had no server to close, so MainLoop is skipped and the loop
        			// exits instead of blocking.
        			Thread.MemoryBarrier();
        			if (!_bStopping)
        				_server.MainLoop();
                }
                catch (Exception ex)
                {
                    if (lastException == null)
                    {
                        _logger.WarnFormat("A problem occurred on this message listener. The listener will reconnect in 5 seconds. Additional failures will be logged, but only after a successful reconnect attempt, to avoid filling the logs.\r\n\tMessage queue server: '{0}/{1}'\r\n\tQueue: '{2}'\r\n\tMessage: {3}", _address, _virtualHost, _queueName, ex.Message);
                        _logger.DebugFormat("Last exception details\r\n{0}", ex);
                    }

                    // The server is closed so its subscription is released before the retry.
                    // Errors while closing are ignored because the link may already be down.
                    lastException = ex;
                    try
                    {
                        if (_server != null)
                            _server.Close();
                    }
                    catch (Exception) { }
                    // This fixed 5-second pause applies between failed attempts. It delays a Close
                    // issued during the sleep by at most that long.
                    Thread.Sleep(5000);
                }
                finally
                {
                    // Closing the server leaves its connection open, and the connection's threads
                    // would keep the process running.
                    CloseConnection();
                }
            }
        	// This is reached only after _bStopping has been seen true at the top of the loop.
        	_logger.DebugFormat("ListenerThread: The thread '{0}' is exiting", _listenerThread.Name);
        }

        private void CloseConnection()
        {
            // Errors are swallowed because the connection may already have been closed by the
            // broker or by the failure itself.
            try
            {
                if (_connection != null)
                    _connection.Close();
            }
            catch (Exception) { }
        }

        private void StartListenerThread()
        {
            // The flag is cleared so that a listener which was closed earlier can listen again.
            _bStopping = false;

            _listenerThread = new Thread(ListenerThread);
            _listenerThread.SetApartmentState(ApartmentState.STA);
            // The queue name in the thread name shows up in the log lines of StopListenerThread
            // and ListenerThread.
            _listenerThread.Name = "Listener thread for queue '" + _queueName + "'";
            _listenerThread.Start();
        }

        private void StopListenerThread()
        {
            _logger.DebugFormat("StopListenerThread: About to stop listener thread for MessageListener of type '{0}'", this.GetType().Name);
            // The order matters here. The flag is set and published first, then the server is
            // closed to break MainLoop out of its wait, then the thread is joined. Without the
            // close, Join would wait while MainLoop blocks for messages.
            _bStopping = true;
            Thread.MemoryBarrier();

            if (_server != null)
            {
                _logger.DebugFormat("StopListenerThread: Stopping RPC server [_server.Close()]...");
                _server.Close();
                _logger.DebugFormat("StopListenerThread: RPC server stopped.");
            }

            _logger.DebugFormat("StopListenerThread: Will join thread '{0}' if alive...", _listenerThread != null ? _listenerThread.Name : null);
            if (_listenerThread != null && _listenerThread.IsAlive)
            {
                _logger.DebugFormat("StopListenerThread: Joining listener thread '{0}'", _listenerThread.Name);
                _listenerThread.Join();
                _logger.DebugFormat("StopListenerThread: Sucessfully joined thread '{0}'", _listenerThread.Name);
            }

            // The flag is reset only after the join, so the exiting thread cannot miss it.
            _bStopping = false;
        }

        public byte[] HandleCall(byte[] body)
        {
            // command starts as default so the catch blocks can tell whether decoding produced a
            // command before the failure.
            TCommand command = default(TCommand);
            TResponse response = new TResponse();

            try
            {
                using (MemoryStream ms = new MemoryStream(body))
                {
                    command = Serializer.Deserialize<TCommand>(ms);
                }

                _logger.DebugFormat("{0} received.", command.GetType().Name);

                // HandleCommand chooses the error code by throwing MessagingException. Any other
                // exception, apart from ProtoException, becomes DEFAULT_EXCEPTION below.
                HandleCommand(command, out response);
                return BuildResponse(response);
            }
            catch (MessagingException mex)
            {
                // The debug line is logged only when decoding got far enough to produce a command.
                // The error response is returned either way.
                if (command != null)
                    _logger.Debug("Service call returned an error in response to " + command.GetType().Name, mex);
                return BuildErrorResponse(mex.ErrorCode, mex.Message);
            }
            catch (ProtoException ex)
            {
                _logger.Warn("ProtoException caught!", ex);
                // A body that protobuf-net cannot decode, or a response it cannot encode, ends
                // here. The full exception text is sent back in the Error message.
                return BuildErrorResponse(Error.ErrorCode.DEFAULT_EXCEPTION, "Bad Protocol Buffer message received. Details: " + ex.ToString());
            }
            catch (Exception ex)
            {
                _logger.Debug("Service call returned an error in response to " + (command != null ? command.GetType().Name : typeof(TCommand).Name), ex);
                return BuildErrorResponse(Error.ErrorCode.DEFAULT_EXCEPTION, "Internal error: " + ex.ToString());
            }
        }

        private byte[] BuildResponse(TResponse response)
        {
            // Encoding happens in two stages. The response is encoded first, and those bytes
            // become the Body of a Message with IsError false. A caller decodes the Message and
            // then decodes Body as TResponse.
            byte[] byteResponse = null;

            using (MemoryStream ms = new MemoryStream())
            {
                Serializer.Serialize(ms, response);
                byteResponse = ms.ToArray();
            }

            using (MemoryStream finalMs = new MemoryStream())
            {
                Message message = new Message();
                message.IsError = false;
                message.Body = byteResponse;
                Serializer.Serialize(finalMs, message);
                byteResponse = finalMs.ToArray();
            }

            return byteResponse;
        }

        private byte[] BuildErrorResponse(Error.ErrorCode errorCode, string errorMessage)
        {
            // This builds the same envelope as BuildResponse, but the Body holds an encoded Error
            // with code and text, and IsError is true.
            byte[] byteResponse = null;

            using (MemoryStream ms = new MemoryStream())
            {
                Error error = new Error();
                error.Code = errorCode;
                error.Message = errorMessage;
                Serializer.Serialize(ms, error);
                byteResponse = ms.ToArray();
            }

            using (MemoryStream finalMs = new MemoryStream())
            {
                Message message = new Message();
                message.IsError = true;
                message.Body = byteResponse;
                Serializer.Serialize(finalMs, message);
                byteResponse = finalMs.ToArray();
            }

            return byteResponse;
        }
    }
}

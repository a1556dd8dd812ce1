/*
 * Keeps a set of named message listeners and starts or stops them together against one broker
 * address and the virtual host from Settings.Vhost. Each registration name is also the queue name
 * handed to Listen. Listeners can be added or removed only while the server is not started.
 */
using System;
using System.Collections.Generic;
using log4net;

namespace Zennelia.QuickTicket.Broker.Infrastructure
{
	public class MessageServer
	{
		private static readonly ILog _logger = LogManager.GetLogger(typeof(MessageServer));

		private bool _started = false;
		private string _address;

        /// <summary>
        /// Keys are registration names and also serve as queue names in Start.
        /// </summary>
        private Dictionary<string, IMessageListener> _listeners =
            new Dictionary<string, IMessageListener>();

		public MessageServer(string address)
		{
			_address = address;
		}
		
        public void Start()
        {
            // The flag is set before any listener starts. If a Listen throws partway, listeners
            // started earlier keep running and the server stays marked as started.
            _started = true;
            _logger.InfoFormat("Server address: {0}", _address);
            _logger.InfoFormat("Virtual host: {0}", Settings.Vhost);
            _logger.Info("Starting listeners...");
            foreach (string queueName in _listeners.Keys)
            {
                _logger.InfoFormat("Starting message listener on queue '{0}@{1}'...", queueName, _address);
                _listeners[queueName].Listen(_address, queueName, Settings.Vhost);
            }

            _logger.Info("All listeners started.");
        }

        public void Stop()
        {
            _logger.Info("Stopping listeners");
            foreach (string queueName in _listeners.Keys)
            {
                _logger.InfoFormat("Stopping message listener on queue '{0}@{1}'...", queueName, _address);
                // Each Close joins its listener thread, so Stop waits for every listener in turn.
                _listeners[queueName].Close();
            }

            // Clearing the flag re-enables AddMessageListener and RemoveMessageListener.
            _started = false;
			
			_logger.Info("All listeners stopped.");
        }

        public void AddMessageListener(string listenerName, IMessageListener MessageListener)
        {
            // Registration is refused while started, because listeners already running would not
            // pick up the change.
            CheckIsStarted();

            if (string.IsNullOrEmpty(listenerName))
                throw new ArgumentException("listenerName cannot be null or empty.");

            if (MessageListener == null)
                throw new ArgumentNullException("MessageListener");

            if (_listeners.ContainsKey(listenerName))
                throw new InvalidOperationException("Listener '" + listenerName + "' is already registered.");

            _listeners.Add(listenerName, MessageListener);
        }

        public void RemoveMessageListener(string commandName)
        {
            CheckIsStarted();

            if (!_listeners.ContainsKey(commandName))
                throw new InvalidOperationException("Listener '" + commandName + "' does not exist.");

            _listeners.Remove(commandName);
        }

        private void CheckIsStarted()
        {
            // This throws when the server is running, which is the state that forbids changes.
            if (_started)
                throw new InvalidOperationException("Cannot perform operation while server is running.");
        }
    }
}

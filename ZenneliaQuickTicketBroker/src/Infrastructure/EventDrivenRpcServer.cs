using System;
using log4net;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using RabbitMQ.Client.MessagePatterns;

namespace Zennelia.QuickTicket.Broker.Infrastructure
{
	/// <summary>
	/// The RabbitMQ client library has an abstract base class called "SimpleRpcServer" which consumers must inherit from. To use a handler delegate
	/// instead of having to inherit from that class, I created this wrapper class.
	/// </summary>
	public class EventDrivenRpcServer : SimpleRpcServer
	{
		#region Delegate-related fields and methods

		/// <summary>
		/// A delegate that takes the raw request body and returns the raw reply body.
		/// </summary>
		public delegate byte[] HandleCallDelegate(byte[] body);

		private HandleCallDelegate _callReceived;

		public HandleCallDelegate CallReceived
		{
			get { return _callReceived; }
			set { _callReceived = value; }
		}

        #endregion

        public EventDrivenRpcServer(Subscription subscription) : base(subscription)
        {
        }



		#region SimpleRpcServer implementation

		/// <summary>
		/// Whether the message was redelivered and what properties it carried are ignored. Each
		/// call goes straight to the delegate, and reply properties are left null.
		/// </summary>
		public override byte[] HandleCall(bool isRedelivered, IBasicProperties requestProperties, byte[] body, out IBasicProperties replyProperties)
		{
			replyProperties = null;
			return OnHandleCall(body);
		}
	
		#endregion

		#region Private methods

		/// <summary>
		/// Returns null when no handler is attached.
		/// </summary>
		private byte[] OnHandleCall(byte[] body)
		{
			HandleCallDelegate ev = CallReceived;
			if (ev != null)
			{
				return ev(body);
			}
			return null;
		}

		#endregion
	}
}

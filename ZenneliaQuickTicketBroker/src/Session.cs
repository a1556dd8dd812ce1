/*
 * Holds one broker session: a random GUID key, start, last-access and expiry times, and a
 * dictionary of named attributes. The expiry is always the last access time plus the timeout. It
 * is set at construction and moved forward by Touch.
 */
using System;
using System.Collections.Generic;

namespace Zennelia.QuickTicket.Broker
{
    public class Session
    {
        //default = 1 hour
        private const int DEFAULT_SESSION_TIMEOUT_MS = 3600000; 

        private string _sessionKey;

        private DateTime _lastAccessTime;
        private DateTime _startTime;
        private DateTime _expireTime;
        private Dictionary<string, Object> _sessionState = new Dictionary<string, Object>();
        private int _timeout = DEFAULT_SESSION_TIMEOUT_MS;

        public Session()
        {
            String sessionKey = Guid.NewGuid().ToString();
            _sessionKey = sessionKey;
            _startTime = DateTime.Now;
            _lastAccessTime = _startTime;
            _expireTime = _lastAccessTime.AddMilliseconds(_timeout);
        }

        public String SessionKey
        {
            get { return _sessionKey; }
        }

        public DateTime LastAccessTime
        {
            get { return _lastAccessTime; }
        }

        public DateTime StartTime
        {
            get { return _startTime; }
        }

        public DateTime ExpireTime
        {
            get { return _expireTime; }
        }

        public void SetAttribute(String key, Object value)
        {
            // Adds a new key or overwrites an existing one, so repeated calls with the same key
            // never throw.
            if (_sessionState.ContainsKey(key)) {
                _sessionState[key] = value; 
            }
            else {
                _sessionState.Add(key, value);
            }
        }

        public Object GetAttribute(String key)
        {
            // A missing key returns null, just as a key stored with a null value does.
            if (_sessionState.ContainsKey(key)) {
                return _sessionState[key];
            }
            return null;
        }

        public void Touch()
        {
            Console.WriteLine("Session expiration timer reset.");
            _lastAccessTime = DateTime.Now;
            // For example, a Touch at 14:20 with the default timeout moves ExpireTime to 15:20.
            _expireTime = _lastAccessTime.AddMilliseconds(_timeout);
        }
    }
}

/*
 * Keeps the broker's sessions in a static dictionary keyed by session key, each tied to an
 * Informant login through a stored session id. Login authenticates, creates and registers a
 * Session, and starts an hourly timer that drops expired sessions. GetSession guards later calls:
 * it rejects unknown keys, deletes and rejects expired ones, and otherwise extends the expiry. All
 * dictionary access happens under one lock object, and DeleteSession also logs the Informant side
 * out.
 */
using System;
using System.Collections.Generic;
using Zennelia.QuickTicket.Broker.Data;

using System.Threading;
using System.Timers;

namespace Zennelia.QuickTicket.Broker
{
    public static class SessionManager
    {
        /// <summary>
        /// Attribute name under which each Session stores the id returned by the Informant login.
        /// DeleteSession reads it to log that id out.
        /// </summary>
        private static readonly string KEY_INFORMANT_SESSION_ID = "InformantSessionId";

        private static Dictionary<String, Session> _sessions = new Dictionary<string,Session>();
        private static readonly Object _sessionListLock = new Object();

        private static System.Timers.Timer _cleanupTimer;

        public static String Login(String username, String token, String deviceName)
        {
            // The timer starts before authentication, so it runs even if the first login fails.
            StartCleanupTimerIfNecessary();

            String vInformantSessionId = Authenticate(username, token, deviceName);
            Session session = new Session();
            session.SetAttribute(KEY_INFORMANT_SESSION_ID, vInformantSessionId);

            AddSession(session);

            return session.SessionKey;
        }

        private static String Authenticate(String username, String token, String deviceName)
        {
            // Loops only to retry after clearing the user's existing sessions; every other outcome
            // returns or throws.
            while (true)
            {
                try
                {
                    return InformantDatabase.Instance.SystemInfo.Login(username, token, deviceName);
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // The two COM error codes are matched exactly. One becomes
                    // InvalidCredentialsException, and the other triggers the cleanup and retry
                    // below. Any other COM error is wrapped as AuthenticationException.
                    if (e.ErrorCode == unchecked((int)0xA38F07E4))
                        throw new InvalidCredentialsException(e.Message);
                    if (e.ErrorCode == unchecked((int)0xA38F2716))
                    {
                        // delete the single session for the username to force a Logout.
                        EndAllQuickTicketSessionsForUser(username);
                        continue;
                    }

                    throw new AuthenticationException(e.Message, e);
                }
                catch (InvalidCredentialsException)
                {
                    // An InvalidCredentialsException raised by the login call itself passes
                    // through unwrapped. One thrown from the COM handler above is not caught by
                    // these sibling clauses.
                    throw;
                }
                catch (Exception e)
                {
                    throw new AuthenticationException(e.Message, e);
                }
            }
        }

        private static void EndAllQuickTicketSessionsForUser(string username)
        {
            MileRex.itDBServices server = new MileRex.itDBServicesClass();
            var vClasses = new BelriTo.SingletonsClass();
            // Deletes the UserSession rows for this username and the client session type, passing
            // both values through parameter placeholders.
            server.ExecuteQueryWithParams("DELETE FROM UserSession WHERE UserId = ? AND SessionType = ?", new object[] { username, vClasses.SessionManager.ClientSessionType });
        }

        private static void StartCleanupTimerIfNecessary()
        {
            // The check and the creation both happen under the session lock, so concurrent logins
            // create only one timer.
            lock (_sessionListLock)
            if (_cleanupTimer == null)
            {
                _cleanupTimer = new System.Timers.Timer();
                _cleanupTimer.AutoReset = true;
                // Fires every hour and keeps firing because AutoReset is true. System.Timers.Timer
                // raises Elapsed on a thread-pool thread, so cleanup runs alongside request
                // handling.
                _cleanupTimer.Interval = 3600000;
                _cleanupTimer.Elapsed += (s, e) =>
                {
                    RemoveExpiredSessions();
                };

                _cleanupTimer.Start();
            }
        }

        public static void DeleteSession(String sessionKey)
        {
            lock (_sessionListLock)
            {
                if (_sessions.ContainsKey(sessionKey))
                {
                    Session session = _sessions[sessionKey];
                    var vInformantSessionId = (String)session.GetAttribute(KEY_INFORMANT_SESSION_ID);
                    // The Informant logout runs while the lock is held. Its failures are
                    // swallowed, so the broker session is removed either way.
                    try
                    {
                        InformantDatabase.Instance.SystemInfo.Logout(vInformantSessionId);
                    }
                    catch (Exception) { }
                    _sessions.Remove(sessionKey);
                }
            }
        }

        public static Session GetSession(String sessionKey)
        {
            // Monitor locks are re-entrant, so ThrowIfSessionExpired can call DeleteSession, which
            // takes the same lock, from inside this block.
            lock (_sessionListLock) {
                // check if session exists
                if (false == _sessions.ContainsKey(sessionKey)) {
                    throw new InvalidSessionException(sessionKey);
                }

                // check if session has expired
                Session session = _sessions[sessionKey];
                ThrowIfSessionExpired(session);

                // update the expiration time
                session.Touch();

                return session;
            }
        }

        public static void ConnectToSession(string sessionKey)
        {
            Session session = SessionManager.GetSession(sessionKey);
            // Reads "UserId", which the login listener sets once Login has made the session; the
            // value passed to SwitchUser depends on that attribute.
            String userId = (String)session.GetAttribute("UserId");
            InformantDatabase.Instance.SystemInfo.SwitchUser(userId);
            var vCaches = new BelriTo.itCommonClass();
            vCaches.RefreshCache();
        }

        public static bool SessionIsValid(string sessionKey)
        {
            try 
            {
                // Checking validity has the same side effects as GetSession: it extends a live
                // session's expiry and deletes an expired one. Only SessionException becomes
                // false; other exceptions propagate.
                SessionManager.GetSession(sessionKey);
                return true;
            }
            catch (SessionException)
            {
                return false;
            }
        }

        private static void AddSession(Session session)
        {
            lock (_sessionListLock)
            {
                // Dictionary.Add throws on a duplicate key; the keys come from the fresh GUIDs
                // that Session creates.
                _sessions.Add(session.SessionKey, session);
            }
        }

        private static void RemoveSession(Session session)
        {
            lock (_sessionListLock)
            {
                _sessions.Remove(session.SessionKey);
            }
        }

        private static void ThrowIfSessionExpired(Session session)
        {
            if (session == null) { throw new ArgumentNullException("session"); }

            if (SessionHasExpired(session))
            {
                // The expired session is deleted, and so logged out of Informant, before the
                // exception reports it.
                DeleteSession(session.SessionKey);
                throw new SessionExpiredException(session.SessionKey);
            }
        }

        private static Boolean SessionHasExpired(Session session)
        {
            if (session == null) { throw new ArgumentNullException("session"); }

            // A session counts as expired only when the current time is strictly later than
            // ExpireTime, so a check at exactly that time still finds it live.
            return ((DateTime.Now) > session.ExpireTime);
        }

        private static List<Session> GetExpiredSessions()
        {
            List<Session> expiredSessions = new List<Session>();

            // Enumerates the dictionary under _sessionListLock, so other threads cannot change it
            // meanwhile.
            lock (_sessionListLock)
            foreach (Session session in _sessions.Values)
            {
                if (SessionHasExpired(session)) { expiredSessions.Add(session); }
            }

            return expiredSessions;
        }

        private static void RemoveExpiredSessions()
        {
            // Expired sessions are collected under the lock and then deleted one by one.
            // DeleteSession rechecks the key, so a session removed in the meantime is skipped.
            List<Session> expiredSessions = GetExpiredSessions();
            foreach (Session session in expiredSessions) { DeleteSession(session.SessionKey); }
        }
    }
}

/*
 * Keeps process-wide static lists of active user server sessions and locked databases, each
 * guarded by a lock on the list object itself. Every read of UserServerSessions first drops
 * sessions whose last activity is older than the timeout, so the list is pruned at each access.
 * Validate refreshes a session's last activity and throws when the session is gone, which gives a
 * sliding expiry. Login and Logout add and remove entries, the Count methods tally sessions per
 * database, and the database lock methods track databases by DatabaseKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellelix.CommonUtilities.Exceptions;

namespace Mellelix.DataObjects.Transient
{
    // this class should be used as static
    public class DOServerSession
    {
        /// <summary>
        /// Idle time is compared in minutes with a strict greater-than: a session idle exactly 660
        /// minutes is kept, while one idle 660.5 minutes is removed on the next access.
        /// </summary>
        private static int _timeoutMinutes = 660; //11 hours temporary hard-coded value for the Session timeout

        private static int TimeoutMinutes
        {
            get
            {
                return _timeoutMinutes;
            }
            set
            {
                _timeoutMinutes = value;
            }
        }

        private static List<DOUserServerSession> _userServerSessions = new List<DOUserServerSession>();
        private static List<DOUserServerSession> UserServerSessions
        {
            get
            {
                //Refresh the Server Sessions
                lock (_userServerSessions)
                {
                    // The current time is read once, so every session is judged against the same
                    // instant.
                    DateTime currentDateTime = DateTime.Now;
                    // Expired entries are gathered into a separate list by FindAll and removed
                    // afterwards, because a List cannot be changed while it is being enumerated.
                    var expiredSessions = _userServerSessions.FindAll(x => 
                        ((currentDateTime - (x.LastActivityDate)).TotalMinutes > TimeoutMinutes));

                    foreach (var expiredSession in expiredSessions)
                    {
                        _userServerSessions.Remove(expiredSession);
                    }
                    return _userServerSessions;
                }
            }
        }

        public static List<DOUserServerSession> GetSessions()
        {
            // This returns the shared list itself after pruning, the same object the other methods
            // lock on, rather than a snapshot.
            return UserServerSessions;
        }

        public static DOUserServerSession GetSession(Guid sessionID)
        {
            // Monitor locks are re-entrant, so taking this lock and then the one inside the
            // UserServerSessions getter on the same thread does not deadlock, and pruning plus
            // searching run as one step.
            lock (_userServerSessions)
            {
                return UserServerSessions.Find(x => x.UserSession.SessionID == sessionID);
            }
        }

        public static void Validate(Guid sessionID)
        {
            // Locking on the property result locks the same object as _userServerSessions, after
            // one pruning pass; the getter prunes again inside the lock.
            lock (UserServerSessions)
            {
                var session = UserServerSessions.Find(x => x.UserSession.SessionID == sessionID);
                if (session == null)
                    throw new SessionTimeoutException("Your session has been terminated or timed-out, please close your application and login again.");

                // A successful validation resets the idle clock, so a session expires only after
                // TimeoutMinutes pass with no Validate call.
                session.LastActivityDate = DateTime.Now;
            }
        }

        public static int CountSessions(Mellelix.CommonUtilities.ApplicationType appType, int databaseKey)
        {
            lock (_userServerSessions)
            {
                return UserServerSessions.Count(x => x.AppType == appType && x.UserSession.CurrentDatabase.DatabaseKey == databaseKey);
            }
        }

        public static int CountSessionsPOS(int databaseKey)
        {
            lock (_userServerSessions)
            {
                // Sessions without a StaffMember are skipped before the staff flags are read.
                return UserServerSessions.Count(x => x.UserSession.StaffMember != null && x.UserSession.StaffMember.IsPOSUser && x.UserSession.CurrentDatabase.DatabaseKey == databaseKey);
            }
        }

        public static int CountSessionsJobManagement(int databaseKey)
        {
            lock (_userServerSessions)
            {
                return UserServerSessions.Count(x => x.UserSession.StaffMember != null && x.UserSession.StaffMember.IsJobManagementUser && x.UserSession.CurrentDatabase.DatabaseKey == databaseKey);
            }
        }

        public static void Login(DOUserSession userSession, DOEnvironment environment, Mellelix.CommonUtilities.ApplicationType appType, string connectionString)
        {
            lock (UserServerSessions)
            {
                // There is no check for an existing session with the same ID or user, so repeated
                // logins add separate entries.
                DOUserServerSession userServerSession = new DOUserServerSession(userSession, environment, appType, connectionString);
                UserServerSessions.Add(userServerSession);
            }
        }

        public static void Logout(string username, string connectionString)
        {
            lock (UserServerSessions)
            {
                // Every session matching both the username and the connection string is removed,
                // so a user logged in several times to one connection loses all of them; with no
                // match, nothing happens.
                var sessions = UserServerSessions.FindAll(x => x.UserSession.User.Username == username && x.ConnectionString == connectionString);
                foreach (var session in sessions)
                {
                    UserServerSessions.Remove(session);
                }
            }
        }

        public static void Logout(Guid sessionID)
        {
            lock (UserServerSessions)
            {
                var sessions = UserServerSessions.FindAll(x => x.UserSession.SessionID == sessionID);
                foreach (var session in sessions)
                {
                    UserServerSessions.Remove(session);
                }
            }
        }

        private static List<DODatabase> _lockedDatabases = new List<DODatabase>();
        public static void LockDatabase(DODatabase database)
        {
            lock (_lockedDatabases)
            {
                DODatabase lockedDatabase = _lockedDatabases.Find(x => x.DatabaseKey == database.DatabaseKey);
                // Only the first object locked for a given DatabaseKey is stored; locking again
                // with another instance of the same key changes nothing.
                if (lockedDatabase == null)
                {
                    _lockedDatabases.Add(database);
                }
            }
        }

        public static void UnlockDatabase(DODatabase database)
        {
            lock (_lockedDatabases)
            {
                DODatabase lockedDatabase = _lockedDatabases.Find(x => x.DatabaseKey == database.DatabaseKey);
                if (lockedDatabase != null)
                {
                    // Removal is matched by key, so the instance passed in need not be the one
                    // that was stored.
                    _lockedDatabases.Remove(lockedDatabase);
                }
            }
        }

        public static bool IsLockedDatabase(DODatabase database)
        {
            lock (_lockedDatabases)
            {
                DODatabase lockedDatabase = _lockedDatabases.Find(x => x.DatabaseKey == database.DatabaseKey);
                return lockedDatabase != null;
            }
        }
    }
}
